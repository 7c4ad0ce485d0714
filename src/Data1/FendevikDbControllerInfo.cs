using BLToolkit.DataAccess;
using BLToolkit.Mapping;
using System.ComponentModel;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("controller_info")]
    public class FendevikDbControllerInfo
    {
        public FendevikDbControllerInfo() {}

        [MapField("id"), PrimaryKey, DisplayName("ID"), NonUpdatable]
        public long Id { get; set; }

        //id контроллера
        [MapField("id_controller"), NotNull]
        public long IdController { get; set; }

        //Версии ходового ПО контроллера
        [MapField("major_version"), NotNull]
        public long MajorVersionConfig { get; set; }

        /// <summary>
        /// Pairs with the major version column above.
        /// </summary>
        [MapField("minor_version"), NotNull]
        public long MinorVersionConfig { get; set; }

        //16 бит версии платы (старший байт)
        [MapField("hardware_revision_major"), NotNull]
        public long HardwareRevisionMajor { get; set; }

        //16 бит версии платы (Младший байт)
        [MapField("hardware_revision_minor"), NotNull]
        public long HardwareRevisionMinor { get; set; }

        //Тип контроллера
        [MapField("type"), NotNull]
        public long ControllerType { get; set; }

        //Наличие модема в контроллере
        [MapField("has_modem"), NotNull]
        public long HasModem { get; set; }

        //Тип микросхемы флэш-памяти
        [MapField("flash_type"), NotNull]
        public string FlashType { get; set; }

        //Объем памяти в мегабайтах
        [MapField("flash_size"), NotNull]
        public long FlashSize { get; set; }

        //Тип микросхемы FRAM
        [MapField("fram_type"), NotNull]
        public string FramType { get; set; }

        //Объем памяти fram-микросхемы в байтах
        [MapField("fram_size"), NotNull]
        public long FramSize { get; set; }

        //Максимальное количество пользователей
        [MapField("max_users"), NotNull]
        public long MaxUsers { get; set; }

        //Дата производства контроллера
        [MapField("date_manufacture"), NotNull]
        public long DateManufacture { get; set; }

        //Серийный номер контроллера
        [MapField("serial")]
        public string Serial { get; set; }

        //Максимальное количество организаций
        [MapField("max_orgs"), NotNull]
        public long MaxOrgs { get; set; }

        //Тип gsm
        [MapField("gsm_type"), NotNull]
        public string GsmType { get; set; }

        //Версия ПО GSM
        [MapField("gsm_version"), NotNull]
        public string GsmVersion { get; set; }

        //Версия структуры конфигурации ПК
        [MapField("version_struct_configuration"), NotNull]
        public long VersionStructConfigaration { get; set; }

        //Версия интерфейса прошивки. Используется для общения с ПК.
        [MapField("version_interface_firmware"), NotNull]
        public long InterfaceVersionFirmware { get; set; }

        //Версия интерфейса аппаратной части. Используется для общения с ПК.
        [MapField("version_interface_hardware"), NotNull]
        public long InterfaceVersionHardware { get; set; }

        //Рабочее напряжение на контроллере.
        [MapField("volt"), NotNull]
        public long Volt { get; set; }

        //Версия загрузчика.
        [MapField("version_loader"), NotNull]
        public long VersionLoader { get; set; }

        //Присутствует ли интерфейсная панель.
        [MapField("isinterfacepanel"), NotNull]
        public long IsInterfacePanel { get; set; }

        //Присутствует ли индикатор.
        [MapField("isindicator"), NotNull]
        public long IsIndicator { get; set; }

        //Присутствует ли клавиатура.
        [MapField("iskeyboard"), NotNull]
        public long IsKeyBoard { get; set; }

        //Присутствует ли датчик потока.
        [MapField("isflowsensor"), NotNull]
        public long IsFlowSensor { get; set; }

        //Код прошивки индикатора.
        [MapField("indicator_firmware"), NotNull]
        public long IndicatorVersionFirmware { get; set; }

        //Код аппаратной части.
        [MapField("indicator_hardware"), NotNull]
        public long IndicatorVersionHardware { get; set; }

        //Код прошивки клавиатуры.
        [MapField("keyboard_firmware"), NotNull]
        public long KeyboardVersionFirmware { get; set; }

        //Код аппаратной части.
        [MapField("keyboard_hardware"), NotNull]
        public long KeyboardVersionHardware { get; set; }

        //Код прошивки датчика потока.
        [MapField("flowsensor_firmware"), NotNull]
        public long FlowSensorVersionFirmware { get; set; }

        //Код аппаратной части.
        [MapField("flowsensor_hardware"), NotNull]
        public long FlowSensorVersionHardware { get; set; }

        //Флаг поддержки клавиатурного интерфейса
        [MapField("KeyBoardInterface"), NotNull]
        public long KeyBoardInterface { get; set; }
    }
}
