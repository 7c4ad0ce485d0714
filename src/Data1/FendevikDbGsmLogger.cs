/*
 * Maps rows of gsm_modem_logger, each a log record tied to one controller, through BLToolkit
 * attributes. Every mapped column is Int64 and marked NotNull: a message id and time, a major and
 * minor type, four error fields, an error count and three generic parameters.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("gsm_modem_logger")]
	public partial class FendevikDbGsmLogger
	{
	}

    public partial class FendevikDbGsmLogger
    {
        #region Properties

        [PrimaryKey, NonUpdatable]
        [MapField("id"), DisplayName("ID")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("id_controller")]
        public Int64 IdController { get; set; }

        [NotNull]
        [MapField("id_message")]
        public Int64 IdMessage { get; set; }

        [NotNull]
        [MapField("date_time")]
        public Int64 DateMessage { get; set; }

        [NotNull]
        [MapField("type_major")]
        public Int64 TypeMajor { get; set; }

        [NotNull]
        [MapField("type_minor")]
        public Int64 TypeMinor { get; set; }

        /// <summary>
        /// Error, CmeError, ModemError and StateError are separate columns; this class neither
        /// combines nor interprets them.
        /// </summary>
        [NotNull]
        [MapField("error")]
        public Int64 Error { get; set; }

        [NotNull]
        [MapField("cme_error")]
        public Int64 CmeError { get; set; }

        [NotNull]
        [MapField("modem_error")]
        public Int64 ModemError { get; set; }

        [NotNull]
        [MapField("state_error")]
        public Int64 StateError { get; set; }

        [NotNull]
        [MapField("count_error")]
        public Int64 CountError { get; set; }

        /// <summary>
        /// The class gives Param1 to Param3 no meaning of their own; they are stored and read as
        /// raw Int64 values.
        /// </summary>
        [NotNull]
        [MapField("param1")]
        public Int64 Param1 { get; set; }

        [NotNull]
        [MapField("param2")]
        public Int64 Param2 { get; set; }

        [NotNull]
        [MapField("param3")]
        public Int64 Param3 { get; set; }
        #endregion
    }
}
