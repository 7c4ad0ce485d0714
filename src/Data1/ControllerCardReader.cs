using BLToolkit.DataAccess;
using BLToolkit.Mapping;
using System.ComponentModel;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    /// <summary>
    /// Таблица с параметрами считывателей карт.
    /// </summary>
    [TableName("controller_card_reader")]
    public class ControllerCardReader
    {
        /// <summary>
        /// NonUpdatable keeps the key out of UPDATE statements.
        /// </summary>
        [MapField("id"), PrimaryKey, NonUpdatable, DisplayName("ID")]
        public long Id { get; set; }

        /// <summary>
        /// Ид контроллера.
        /// </summary>
        [MapField("id_controller"), NotNull]
        public long IdController { get; set; }

        /// <summary>
        /// Код доступа к терминалу.
        /// </summary>
        [MapField("api_key"), NotNull]
        public string ApiKey { get; set; }

        /// <summary>
        /// Информация о терминале.
        /// </summary>
        [MapField("term_info"), NotNull]
        public string TerminalInfo { get; set; }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public ControllerCardReader(){
            // Starts non-null so that inserts meet the NotNull columns when a caller sets nothing.
            ApiKey = string.Empty;
            TerminalInfo = string.Empty;
        }

    }
}
