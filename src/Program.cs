/*
 * Starts the Windows Forms application on an STA thread and runs MainForm's message loop until
 * that form closes.
 */
using System;
using System.Windows.Forms;

namespace ConverterDBPostgresqlZenlatorOffices
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            Application.Run(new MainForm());
            
        }
    }
}
