using System;
using System.Drawing;
using System.Windows.Forms;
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
            textBoxDB1.Text = "Host=localhost;Username=postgres;Password=postgres;Database=db1";
            textBoxDB2.Text = "Host=localhost;Username=postgres;Password=postgres;Database=db2";

            buttonConvert.Text = "Convert";
            buttonConvert.SetBounds(10, 70, 100, 25);

            textBoxLog.Multiline = true;
            textBoxLog.ReadOnly = true;
            textBoxLog.ScrollBars = ScrollBars.Vertical;
            textBoxLog.SetBounds(10, 105, 580, 285);
            textBoxLog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

            Controls.AddRange(new Control[] { labelDB1, textBoxDB1, labelDB2, textBoxDB2, buttonConvert, textBoxLog });
        }

        private void Log(string message)
        {
            textBoxLog.AppendText(message + Environment.NewLine);
        }
    }
}
