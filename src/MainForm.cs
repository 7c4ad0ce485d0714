/*
 * Windows Forms front end that drives the conversion from the source PostgreSQL database (DB1)
 * into a new one (DB2). A click runs ConvertDataBase synchronously and writes its progress, or the
 * message of the exception that stopped it, into the log box. ConvertDataBase first points
 * FendevikDB, FendevikDBConnection and the static _connectionDB2 at the two databases. It then has
 * DBInit build DB2 and UpdateDataBase patch it, and copies data only after that, so every insert
 * lands in the newest schema. Mapped tables go through CopyTable, while AccountTransactions rows
 * are written by the literal INSERTs of their Data2 class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLToolkit.Data;
using BLToolkit.Data.Linq;
using BLToolkit.DataAccess;
using BLToolkit.Mapping;
using ConverterDBPostgresqlZenlatorOffices.Data1;
using ConverterDBPostgresqlZenlatorOffices.Data2;
using ConverterDBPostgresqlZenlatorOffices.SQL;
using Npgsql;

namespace ConverterDBPostgresqlZenlatorOffices
{
    /// <summary>
    /// Главное окно: строки подключения к исходной (DB1) и новой (DB2) базам и журнал конвертации.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// Connection to the new database; DBInit runs its scripts on it.
        /// </summary>
        public static NpgsqlConnection _connectionDB2;

        private readonly TextBox textBoxDB1 = new TextBox();
        private readonly TextBox textBoxDB2 = new TextBox();
        private readonly Button buttonConvert = new Button();
        private readonly TextBox textBoxLog = new TextBox();

        public MainForm()
        {
            Text = "Converter DB PostgreSQL";
            Icon = Properties.Resources.logo;
            ClientSize = new Size(600, 400);

            var labelDB1 = new Label { Text = "DB1 (source):", Location = new Point(10, 13), AutoSize = true };
            var labelDB2 = new Label { Text = "DB2 (new):", Location = new Point(10, 43), AutoSize = true };
            textBoxDB1.SetBounds(110, 10, 480, 20);
            textBoxDB2.SetBounds(110, 40, 480, 20);
            textBoxDB1.Anchor = textBoxDB2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Both defaults expect the databases on the local server, and the user edits them
            // before pressing Convert.
            textBoxDB1.Text = "Host=localhost;Username=postgres;Password=postgres;Database=db1";
            textBoxDB2.Text = "Host=localhost;Username=postgres;Password=postgres;Database=db2";

            buttonConvert.Text = "Convert";
            buttonConvert.SetBounds(10, 70, 100, 25);
            buttonConvert.Click += buttonConvert_Click;

            textBoxLog.Multiline = true;
            textBoxLog.ReadOnly = true;
            textBoxLog.ScrollBars = ScrollBars.Vertical;
            textBoxLog.SetBounds(10, 105, 580, 285);
            textBoxLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Controls.AddRange(new Control[] { labelDB1, textBoxDB1, labelDB2, textBoxDB2, buttonConvert, textBoxLog });
        }

        /// <summary>
        /// Appends one line to the log. ConvertDataBase gets this method as its log callback, and
        /// since it runs inside the click handler, every call comes on the UI thread.
        /// </summary>
        private void Log(string message)
        {
            textBoxLog.AppendText(message + Environment.NewLine);
        }

        /// <summary>
        /// When an exception escapes, the conversion stops, only its message is logged and "Done"
        /// is not written. Both connections are already closed by the finally block in
        /// ConvertDataBase.
        /// </summary>
        private void buttonConvert_Click(object sender, EventArgs e)
        {
            try
            {
                ConvertDataBase(textBoxDB1.Text, textBoxDB2.Text, Log);
            }
            catch (Exception ex)
            {
                Log(ex.Message);
            }
        }

        /// <summary>
        /// Builds the schema of DB2, brings it to the newest version and copies every mapped table
        /// of DB1 into it, ids unchanged.
        /// </summary>
        public static void ConvertDataBase(string connectionStringDB1, string connectionStringDB2, Action<string> log)
        {
            // The provider is registered first, because the default configuration set next and
            // each new FendevikDB look it up by PostgreSQLDataProvider2's name.
            FendevikDB.RegisterDataProviderPostgreSQL();
            DbManager.AddConnectionString(new PostgreSQLDataProvider2().Name, connectionStringDB1);
            // AddDataSet.addDataTable queries FendevikDBConnection.Connection, so CopyTable reads
            // DB1 through this connection, not through FendevikDB.
            FendevikDBConnection.Connection = new NpgsqlConnection(connectionStringDB1);
            // DB2 is opened here because DBInit and UpdateDataBase run their commands on
            // _connectionDB2 without opening it themselves.
            _connectionDB2 = new NpgsqlConnection(connectionStringDB2);
            _connectionDB2.Open();
            try
            {
                log("Creating DB2");
                // CreateNewDB leaves the schema at its base version (4.0 in the tests), and
                // UpdateDataBase then applies the patches up to the newest (5.8 in the tests).
                DBInit.CreateNewDB();
                UpdateDataBase(log);
                using (var db = new FendevikDB())
                {
                    // Only properties of type Table<T> count. A table's columns are the members
                    // with MapField and without MapIgnore, in the order reflection returns them.
                    foreach (var property in typeof(FendevikDB).GetProperties())
                    {
                        var type = property.PropertyType;
                        if (!type.IsGenericType || type.GetGenericTypeDefinition() != typeof(Table<>)) continue;
                        type = type.GetGenericArguments()[0];
                        var columns = (from m in type.GetMembers()
                                       where m.IsDefined(typeof(MapFieldAttribute)) && !m.IsDefined(typeof(MapIgnoreAttribute))
                                       select m.GetCustomAttribute<MapFieldAttribute>().MapName).ToList();
                        // A class with no mapped member, such as DbUsers, gives no columns, so its
                        // table is not copied. AccountTransactions is skipped here and copied by
                        // the loop below.
                        if (type != typeof(Data1.FendevikDbAccountTransactions) && columns.Count > 0)
                            CopyTable(type.GetCustomAttribute<TableNameAttribute>().Name, columns, log);
                    }
                    int count = 0;
                    // Enumerating reads every AccountTransactions row of DB1 through FendevikDB,
                    // and each row becomes one INSERT command on DB2.
                    foreach (var a in db.AccountTransactions)
                    {
                        new NpgsqlCommand(new Data2.FendevikDbAccountTransactions(a).Insert, _connectionDB2).ExecuteNonQuery();
                        count++;
                    }
                    log("AccountTransactions: " + count + " rows");
                }
            }
            finally
            {
                // Both connections are closed on success and on failure alike.
                FendevikDBConnection.Close();
                _connectionDB2.Close();
            }
            log("Done");
        }

        /// <summary>
        /// Runs, in order, every patch of DBInit.Versions newer than the version DB2 records.
        /// </summary>
        public static void UpdateDataBase(Action<string> log)
        {
            // The version table must hold a row, because the result of Read is not checked before
            // GetInt64; with several rows only the first is used.
            DBVersion current;
            using (var command = new NpgsqlCommand("SELECT major, minor FROM version", _connectionDB2))
            using (var reader = command.ExecuteReader())
            {
                reader.Read();
                current = new DBVersion(reader.GetInt64(0), reader.GetInt64(1), null);
            }
            log("DB2 version " + current.Major + "." + current.Minor);
            // Example: DB2 at 5.6 runs AlterTablePsql5_7.sql and then AlterTablePsql5_8.sql, and
            // nothing older.
            foreach (var version in DBInit.Versions.Where(v => v > current))
            {
                log("Update " + version.FileName);
                DBInit.AlterDataBaseSQL(version.FileName);
            }
        }

        private static void CopyTable(string table, List<string> columns, Action<string> log)
        {
            var rows = AddDataSet.addDataTable("SELECT " + string.Join(", ", columns) + " FROM " + table).Rows;
            var insert = "INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES ("
                + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
            foreach (DataRow row in rows)
                using (var command = new NpgsqlCommand(insert, _connectionDB2))
                {
                    for (int i = 0; i < columns.Count; i++)
                        command.Parameters.AddWithValue("p" + i, row[i]);
                    command.ExecuteNonQuery();
                }
            log(table + ": " + rows.Count + " rows");
        }
    }
}
