/*
 * Holds one database connection for the whole process in a static field. Callers assign Connection
 * before use, and Close closes it.
 */
using System.Data.Common;
using Npgsql;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    public class FendevikDBConnection
    {
        /// <summary>
        /// The field is static, so every caller shares it. Assigning a new value through the setter
        /// does not close the previous connection.
        /// </summary>
        private static DbConnection _connection;

        public static DbConnection Connection
        {
            get
            {
                return _connection;
            }

            set
            {
                _connection = value;
            }
        }

        /// <summary>
        /// Закрытие соединения с БД
        /// </summary>
        public static void Close()
        {
            // Any exception from Close is swallowed, including the NullReferenceException raised
            // when no connection has been set. Close therefore never throws.
            try
            {
                _connection.Close();
            }
            catch
            {
            }
        }
    }
}
