/*
 * Maps rows of log_connects, each a controller id, a time, a csq value and an error code. One
 * unmapped property turns the stored time into a DateTime.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("log_connects")]
	public partial class FendevikDbJournalConnect
	{

    }

    /// <summary>
    /// таблица успешных соединений
    /// </summary>
    public partial class FendevikDbJournalConnect
    {
        #region Properties

        [PrimaryKey, NonUpdatable]
        [MapField("id"), DisplayName("ID")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("id_controller")]
        public Int64 IdController { get; set; }

        [NotNull]
        [MapField("date_time")]
        public Int64 DateConnect { get; set; }

        [NotNull]
        [MapField("csq")]
        public Int64 CSQ { get; set; }

        [NotNull]
        [MapField("err")]
        public Int64 ErrorConnect { get; set; }

        /// <summary>
        /// Reads DateConnect as ticks: 0 gives DateTime.MinValue and 864000000000 gives one day
        /// later. A negative value, or one beyond DateTime.MaxValue.Ticks, throws
        /// ArgumentOutOfRangeException. MapIgnore keeps the property out of queries.
        /// </summary>
        [MapIgnore]
        public DateTime DateTimeConnect { get { return new DateTime(DateConnect); } }

        #endregion
    }
}
