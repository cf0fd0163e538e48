// Stand-in for the application server's client: runs each SQL text on PostgreSQL itself.
using System;
using System.Data;
using Npgsql;

namespace ApServerProvider
{
    public class RemotingProxy
    {
        private readonly NpgsqlDataSource _dataSource = NpgsqlDataSource.Create(
            Environment.GetEnvironmentVariable("MES_DB") ?? "Host=/var/run/postgresql;Database=mes");

        public DataTable GetDataTable(string sql)
        {
            using var command = _dataSource.CreateCommand(sql);
            using var reader = command.ExecuteReader();
            var table = new DataTable();
            table.Load(reader);
            return table;
        }

        public object GetScalar(string sql)
        {
            using var command = _dataSource.CreateCommand(sql);
            return command.ExecuteScalar();
        }
    }
}
