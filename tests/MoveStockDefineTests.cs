/*
 * xUnit tests that run MoveStockDefineApp against the database the stub connects to, so they
 * expect specific rows to exist there.
 */
#:package xunit.v3@3.2.2
#:project ../src/MoveStockDefine/MoveStockDefine.csproj
using ApServerProvider;
using Com.Garravik.MES.App;
using Xunit;

public class MoveStockDefineAppTests
{
    private readonly MoveStockDefineApp _app = new MoveStockDefineApp(new RemotingProxy());

    [Fact]
    public void PickListsComeFromTheirTables()
    {
        // PN'1 contains an apostrophe, so the SQL built for this lookup must handle the quote.
        Assert.Equal(new object[] { 10, "PN'1", "Bolt" }, _app.GetPart().Rows[0].ItemArray);
        Assert.Equal(new object[] { 1, "Plant One", "F1" }, _app.GetFactory().Rows[0].ItemArray);
        Assert.Equal(new object[] { 7, "E07", "Ann Lee" }, _app.GetUser().Rows[0].ItemArray);
    }

    [Fact]
    public void PartIdIsFoundByPartNo()
    {
        Assert.Equal("10", _app.GetOnePartIDByPartNo("PN'1"));
        // A part number with no match gives an empty string, not null.
        Assert.Equal("", _app.GetOnePartIDByPartNo("PN-9"));
    }

    [Fact]
    public void SelectLeavesOutStatusAAndNamesEachId()
    {
        // With an empty condition, exactly one row comes back.
        var row = Assert.Single(_app.Select("").Select());
        Assert.Equal(new object[] { "C2", "Plant One", "PN-2", "Ann Lee", "Rack 3", 100, "R" },
            new[] { "carton_no", "factoryName", "partName", "userName", "locateName", "DefQty", "locateType" }.Select(c => row[c]));
        // Adding a condition for part 10 leaves no rows.
        Assert.Empty(_app.Select("and s.part_id = 10").Rows);
    }
}
