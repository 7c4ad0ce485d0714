/*
 * End-to-end tests against a live PostgreSQL server. They fill a DB1 built by the program's own
 * DBInit, convert it, and read DB2 back. Further tests check schema creation per language, patch
 * selection by version, how a failing script is reported, and the primary-key delete of a meter's
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using ConverterDBPostgresqlZenlatorOffices.Data1;
using ConverterDBPostgresqlZenlatorOffices.Data2;
using Xunit;

namespace ConverterDBPostgresqlZenlatorOffices.Tests
{
    public class ConvertTests
    {
        [Fact]
        public void ConvertCopiesRowsWithTheirIdsAndUpdatesToNewestVersion()
        {
            var db1 = Pg.NewSchema();
            // Pg.NewSchema leaves _connectionDB2 open on db1, and ConvertDataBase opens its own,
            // so this one is closed first.
            MainForm._connectionDB2.Close();
            // Tank 7 has a NULL id_group and tank 42 has 5, so both a null and a value must
            // survive the parameter copy.
            Pg.Sql(db1, "INSERT INTO tanks (id, description, section_count, deleted, date_delete, id_organization, id_group) "
                + "VALUES (@p0, @p1, 1, 0, 0, 3, NULL), (@p2, @p3, 2, 0, 0, 3, @p4)", 7L, "first", 42L, "second", 5L);
            // The byte 255 checks that bytea data is copied unchanged.
            Pg.Sql(db1, "INSERT INTO journal_v2 (id, idController, idMessage, codeError, timeInSecond, array_data) "
                + "VALUES (@p0, 1, 2, 3, 4, @p1)", 9L, new byte[] { 1, 2, 255 });
            Pg.Sql(db1, "INSERT INTO cars_limit2 (id, id_car, limit_month, limit_day, date_last_filling, date_read, limit_changed, type_limit, absolut_limit) "
                + "VALUES (@p0, 6, @p1, 2.5, 0, 0, 1, 2, 100)", 11L, 50.25m);
            // The quote in "it's" checks that the literal INSERT of AccountTransactions doubles
            // it.
            Pg.Sql(db1, "INSERT INTO AccountTransactions (id, id_org, sum, comment, deleted, date_add, date_delete, date_change_config) "
                + "VALUES (@p0, 3, @p1, @p2, 0, 1, 0, 2)", 13L, 12.75m, "it's");
            var db2 = Pg.NewDatabase();
            var log = new List<string>();
            // Russian culture uses a comma as the decimal separator, so 50.25 and 12.75 must still
            // reach SQL with a dot.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru");

            MainForm.ConvertDataBase(db1, db2, log.Add);

            Assert.Equal("first", Pg.Sql(db2, "SELECT description FROM tanks WHERE id = 7 AND id_group IS NULL"));
            Assert.Equal(5L, Pg.Sql(db2, "SELECT id_group FROM tanks WHERE id = 42"));
            Assert.Equal(new byte[] { 1, 2, 255 }, Pg.Sql(db2, "SELECT array_data FROM journal_v2 WHERE id = 9"));
            Assert.Equal(50.25m, Pg.Sql(db2, "SELECT limit_month FROM cars_limit2 WHERE id = 11 AND absolut_limit = 100"));
            Assert.Equal("it's", Pg.Sql(db2, "SELECT comment FROM AccountTransactions WHERE id = 13 AND sum = 12.75"));
            Assert.Equal("5.8", Pg.Sql(db2, "SELECT major || '.' || minor FROM version"));
            Assert.Contains("tanks: 2 rows", log);
            Assert.Contains("AccountTransactions: 1 rows", log);
            Assert.Equal(System.Data.ConnectionState.Closed, MainForm._connectionDB2.State);
        }

        [Theory]
        [InlineData("en")]
        [InlineData("ru")]
        [InlineData("no-such-culture")]
        public void CreateBuildsSchemaForEachLanguage(string language)
        {
            // An unknown culture name cannot be set as the language. Pg.NewSchema swallows that
            // error, so the default language is used.
            var db = Pg.NewSchema(language);
            MainForm._connectionDB2.Close();
            Assert.Equal(0L, Pg.Sql(db, "SELECT count(*) FROM tanks"));
            Assert.Equal(0L, Pg.Sql(db, "SELECT count(*) FROM report_level_meters"));
            // A fresh schema stays at 4.0 because CreateNewDB applies no patches.
            Assert.Equal("4.0", Pg.Sql(db, "SELECT major || '.' || minor FROM version"));
        }

        [Fact]
        public void CreateThrowsTheFailingScriptsOwnError()
        {
            var db = Pg.NewDatabase();
            // A table already named communication makes one of the creation scripts fail.
            Pg.Sql(db, "CREATE TABLE communication (id bigint)");
            ParametrsProgrammSettings.Instance = new ProgrammSettings { Language = "en" };
            MainForm._connectionDB2 = new Npgsql.NpgsqlConnection(db);
            MainForm._connectionDB2.Open();

            var error = Assert.Throws<Npgsql.PostgresException>(() => SQL.DBInit.CreateNewDB());
            MainForm._connectionDB2.Close();

            // The exception is the server's own PostgresException, carrying its SQLSTATE, not a
            // wrapped one.
            Assert.Equal("42809", error.SqlState);
        }

        [Fact]
        public void UpdateRunsOnlyNewerPatches()
        {
            var db = Pg.NewSchema();
            // Starting from 5.6, only the 5.7 and 5.8 patches may run.
            Pg.Sql(db, "UPDATE version SET major = 5, minor = 6");
            var log = new List<string>();

            MainForm.UpdateDataBase(log.Add);
            MainForm._connectionDB2.Close();

            Assert.Equal(new[] { "Update AlterTablePsql5_7.sql", "Update AlterTablePsql5_8.sql" }, log.FindAll(l => l.StartsWith("Update ")));
            Assert.Equal("5.8", Pg.Sql(db, "SELECT major || '.' || minor FROM version"));
        }

        [Fact]
        public void DeleteTableRemovesOnlyThatMetersRows()
        {
            var connectionString = Pg.NewSchema();
            MainForm._connectionDB2.Close();
            Pg.Sql(connectionString, "INSERT INTO lm_table (id, id_lm, id_point, level_mm, volume, reserv) "
                + "VALUES (1, @p0, 1, 10, 100, 0), (2, @p0, 2, 20, 200, 0), (3, @p1, 1, 10, 100, 0)", 4L, 8L);
            // FendevikDB needs the provider and the default connection set, just as
            // ConvertDataBase sets them.
            FendevikDB.RegisterDataProviderPostgreSQL();
            BLToolkit.Data.DbManager.AddConnectionString(new PostgreSQLDataProvider2().Name, connectionString);

            using (var db = new FendevikDB())
                FendevikDbLevelMeterTable.DeleteTable(db, 4);

            // Rows 1 and 2 belong to meter 4 and are deleted, so only row 3, of meter 8, remains.
            Assert.Equal("3", Pg.Sql(connectionString, "SELECT string_agg(id::text, ',') FROM lm_table"));
        }
    }
}
