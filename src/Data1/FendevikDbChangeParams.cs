/*
 * Maps a row of the "changes" table, which records a command given to a controller along with its
 * time, its type and whether it has been applied.
 */
using BLToolkit.DataAccess;
using BLToolkit.Mapping;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("changes")]
    public class FendevikDbChangeParams
    {
        /// <summary>
        /// ParamNotApplied and ParamApplied are the two Applied values this class defines, and
        /// ChangesTypeK is a ChangesType value. They are int while the columns are long, so
        /// assigning them widens them implicitly.
        /// </summary>
        public const  int ParamNotApplied = 0;
        public const  int ParamApplied = 1;
        public const  int ChangesTypeK = 1;

        public FendevikDbChangeParams(){}

        //id запиcи
        [MapField("id"), PrimaryKey, NonUpdatable]
        public long Id { get; set; }

        //id контроллера, которому была дана команда:
        [MapField("id_controller"), NotNull]
        public long IdController { get; set; }

        //время записи команды:
        [MapField("date_time"), NotNull]
        public long DateTimeChange { get; set; }

        //тип команды:
        [MapField("changes_type"), NotNull]
        public long ChangesType { get; set; }

        //признак применения команды:
        [MapField("applied"), NotNull]
        public long Applied { get; set; }
    }
}
