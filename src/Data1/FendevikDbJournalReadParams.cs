using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    /// <summary>
    /// One row per controller holding how far its journal has been read.
    /// </summary>
    [TableName("journal_read_params")]
    public class FendevikDbJournalReadParams
    {
        /// <summary>
        /// Never read or written here and not mapped to a column.
        /// </summary>
        string insert="";
        public FendevikDbJournalReadParams()
        {
        }

        /// <summary>
        /// Key column, excluded from generated updates.
        /// </summary>
        [MapField("id"), PrimaryKey, NonUpdatable]
        public Int64 Id
        {
            get;
            set;
        }

        [MapField("id_controller"), NotNull]
        public Int64 IdController
        {
            get;
            set;
        }

        //Дата последнего просмотра журнала
        [MapField("date"), NotNull]
        public Int64 DateLastRead
        {
            get;
            set;
        }

        //максимальное количество сообщений, котрое может быть считано стандартным драйвером (!не ...V2)
        [MapField("max_messages"), NotNull]
        public Int64 MaxMessage
        {
            get;
            set;
        }

        //Индекс последнего наполнения, котоый еще не просмотрен
        [MapField("index_last_message"), NotNull]
        public Int64 IndexLastMessage
        {
            get;
            set;
        }

        //Количество перезаписанных сообщений в журнале
        [MapField("roll"), NotNull]
        public Int64 RollJournal
        {
            get;
            set;
        }



    }
}
