using System;
using Npgsql;
using Xunit;

// The tests share the working directory, the thread culture and MainForm._connectionDB2.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConverterDBPostgresqlZenlatorOffices.Tests
{
    /// <summary>
    /// Makes a new empty database on the PostgreSQL server at 127.0.0.1 and returns its connection string.
    /// </summary>
    static class Pg
    {
        static readonly string Server = "Host=127.0.0.1;Username=postgres;Password="
            + (Environment.GetEnvironmentVariable("PGPASSWORD") ?? "postgres");

        public static string NewDatabase()
        {
            var name = "test_" + Guid.NewGuid().ToString("N");
            using (var connection = new NpgsqlConnection(Server + ";Database=postgres"))
            {
                connection.Open();
                new NpgsqlCommand("CREATE DATABASE " + name, connection).ExecuteNonQuery();
            }
            return Server + ";Database=" + name;
        }

        /// <summary>
        /// A new database whose schema the program's own DBInit.CreateNewDB built for the language;
        /// MainForm._connectionDB2 is left open on it.
        /// </summary>
        public static string NewSchema(string language = "ru")
        {
            var connectionString = NewDatabase();
            var settings = new ProgrammSettings();
            try { settings.Language = language; } catch (Exception) { }
            ParametrsProgrammSettings.Instance = settings;
            MainForm._connectionDB2 = new NpgsqlConnection(connectionString);
            MainForm._connectionDB2.Open();
            SQL.DBInit.CreateNewDB();
            return connectionString;
        }

        /// <summary>Runs the SQL with the values bound to @p0, @p1 and so on; returns the first cell.</summary>
        public static object Sql(string connectionString, string sql, params object[] values)
        {
            using (var connection = new NpgsqlConnection(connectionString))
            {
                connection.Open();
                var command = new NpgsqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("p" + i, values[i]);
                return command.ExecuteScalar();
            }
        }
    }
}
