/*
 * Maps a row of journal_v2, a journal message recorded for a controller, to an object for
 * BLToolkit. The column names in this table are camelCase rather than snake_case, and the MapField
 * strings must match them exactly.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("journal_v2")]
    public class FendevikDbJournalMessage_v2
    {
        public FendevikDbJournalMessage_v2()
        {
        }

        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
        public Int64 Id
        {
            get;
            set;
        }

        [MapField("idController"), NotNull]
        public Int64 IdController
        {
            get;
            set;
        }
        [MapField("idMessage"), NotNull]
        public Int64 IdMessage
        {
            get;
            set;
        }
        [MapField("codeError"), NotNull]
        public Int64 codeError
        {
            get;
            set;
        }

        [MapField("timeInSecond"), NotNull]
        public Int64 TimeDateMessage
        {
            get;
            set;
        }

        /// <summary>
        /// The message payload is kept as a raw byte array, and this class does not interpret it.
        /// </summary>
        [MapField("array_data"), NotNull]
        public byte[] DataMessage
        {
            get;
            set;
        }



    }

}
