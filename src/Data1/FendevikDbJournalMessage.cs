/*
 * Maps rows of the journal table onto an object through BLToolkit attributes. Each row holds a
 * controller id, message id, time, major and minor type, a user id, eight parameter columns and an
 * error code, all Int64 and all marked NotNull.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("journal")]
	public partial class FendevikDbJournalMessage
	{
	}

    /// <summary>
    /// таблица журнала
    /// </summary>
    public partial class FendevikDbJournalMessage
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

        /// <summary>
        /// TypeMajor and TypeMinor read the columns major and minor. In the GSM logger class the
        /// same property names map to type_major and type_minor instead.
        /// </summary>
        [NotNull]
        [MapField("major")]
        public Int64 TypeMajor { get; set; }

        [NotNull]
        [MapField("minor")]
        public Int64 TypeMinor { get; set; }

        [NotNull]
        [MapField("iduser")]
        public Int64 idUser { get; set; }

        /// <summary>
        /// The property names here copy the column names exactly, lowercase included. The params_32
        /// and params_16 groups are all stored as Int64, whatever their suffix.
        /// </summary>
        [NotNull]
        [MapField("params_32_0")]
        public Int64 params_32_0 { get; set; }

        [NotNull]
        [MapField("params_32_1")]
        public Int64 params_32_1 { get; set; }

        [NotNull]
        [MapField("params_32_2")]
        public Int64 params_32_2 { get; set; }

        [NotNull]
        [MapField("params_16_0")]
        public Int64 params_16_0 { get; set; }

        [NotNull]
        [MapField("params_16_1")]
        public Int64 params_16_1 { get; set; }

        [NotNull]
        [MapField("params_16_2")]
        public Int64 params_16_2 { get; set; }

        [NotNull]
        [MapField("params_16_3")]
        public Int64 params_16_3 { get; set; }

        [NotNull]
        [MapField("params_16_4")]
        public Int64 params_16_4 { get; set; }

        [NotNull]
        [MapField("error")]
        public Int64 error { get; set; }

        #endregion
    }
}
