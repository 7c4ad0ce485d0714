/*
 * Checks that AddDataSet.addDataTable runs its query on FendevikDBConnection.Connection, returns
 * every row in a DataTable and leaves that connection closed.
 */
using System.Data;
using ConverterDBPostgresqlZenlatorOffices.Data1;
using ConverterDBPostgresqlZenlatorOffices.Data2;
using Npgsql;
using Xunit;

namespace ConverterDBPostgresqlZenlatorOffices.Tests
{
    public class AddDataSetTests
    {
        [Fact]
        public void ReturnsRowsAndClosesConnection()
        {
            var connection = new NpgsqlConnection(Pg.NewDatabase());
            connection.Open();
            FendevikDBConnection.Connection = connection;
            var table = AddDataSet.addDataTable("SELECT n, 'r' || n AS name FROM generate_series(1, 3) n");
            Assert.Equal(3, table.Rows.Count);
            Assert.Equal("r2", table.Rows[1]["name"]);
            // CopyTable calls addDataTable once per table, relying on this.
            Assert.Equal(ConnectionState.Closed, connection.State);
            FendevikDBConnection.Close();
        }
    }
}
