/*
 * Prints the part ID for the part number in args[0], then every row of the part, factory and user
 * tables and of Select filtered by args[1].
 */
#:project ../src/MoveStockDefine/MoveStockDefine.csproj
using System.Data;
using ApServerProvider;
using Com.Garravik.MES.App;

var app = new MoveStockDefineApp(new RemotingProxy());
Console.WriteLine(app.GetOnePartIDByPartNo(args[0]));
// args[1] is SQL condition text, such as "and s.part_id = 10".
foreach (var table in new[] { app.GetPart(), app.GetFactory(), app.GetUser(), app.Select(args[1]) })
    foreach (DataRow row in table.Rows)
        Console.WriteLine(string.Join("\t", row.ItemArray));
