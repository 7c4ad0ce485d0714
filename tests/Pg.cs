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
    }
}
