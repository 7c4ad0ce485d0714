/*
 * Maps a row of "event_data", which is one controller event with its time, its type and its input.
 */
using BLToolkit.DataAccess;
using BLToolkit.Mapping;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("event_data")]
    public class FendevikDbControllerEvent
    {
        /// <summary>
        /// These constants are long, like EventType, so they can be compared with it or assigned to
        /// it without conversion.
        /// </summary>
        public const long HATCH_CLOSE = 0;
        public const long HATCH_OPEN = 1;
        public const long START = 2;

        public FendevikDbControllerEvent(){}

        //id записи
        [MapField("id"), PrimaryKey, NonUpdatable]
        public long Id { get; set; }

        //id контроллера
        [MapField("id_controller"), NotNull]
        public long IdController { get; set; }

        //время события
        [MapField("event_date_time"), NotNull]
        public long EventDate { get; set; }

        //тип события
        [MapField("event_type"), NotNull]
        public long EventType { get; set; }

        //вход
        [MapField("event_in"), NotNull]
        public long EventIn { get; set; }
    }
}
