/*
 * Maps one row of the controllers table onto a plain object through BLToolkit attributes.
 * TableName binds the class to the table, MapField binds each property to a column, and PrimaryKey
 * with NonUpdatable marks Id as the key. The class has two partial parts. One holds the protected
 * backing fields, the Clone helper and the stop-mode constants; the other holds the mapped
 * properties. Six of those properties read and write the protected fields, so a derived class can
 * reach the same values directly.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("controllers")]
	public partial class DbController
	{
        /// <summary>
        /// The getters return these same fields. A derived class that changes them without the
        /// setters still changes what the mapper reads.
        /// </summary>
        protected long _dateChangeConfig;
        protected long _dateExchangeConfig2;
        protected long _dateExchangeConfigOK2;
		protected long _firmwareVersion;
        protected long _inStopMode;
        protected long _IdOrganization;
        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone, which copies every field, including the
        /// backing fields of the auto-properties. All members are numbers, decimals, bools or
        /// strings, so changing the copy leaves the source untouched; the strings are shared but
        /// cannot be altered in place.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
        /// <summary>
        /// Values to compare InStopMode against: 1 for stop mode and 0 for start mode. InStopMode
        /// is Int64, so any other stored value matches neither constant.
        /// </summary>
        public const int CONTROLLER_IN_STOP_MODE = 1;
        public const int CONTROLLER_IN_START_MODE = 0;
    }

    public partial class DbController
    {
        #region Properties

        /// <summary>
        /// NonUpdatable leaves Id out of the values BLToolkit writes, so its value comes from the
        /// table. DisplayName sets the caption that ComponentModel binding, such as grid headers,
        /// shows in place of the property name.
        /// </summary>
        [PrimaryKey, NonUpdatable]
        [MapField("id"), DisplayName("ID")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("address"), DisplayName("Адрес")]
        public Int64 Address { get; set; }

        [MapField("description"), DisplayName("Описание")]
        public String Description { get; set; }

        /// <summary>
        /// Property and column names differ here. SQL uses the MapField string, so renaming the
        /// property leaves the mapping alone, but editing the string points it at another column.
        /// </summary>
        [NotNull]
        [MapField("version_firmware")]
        public Int64 FirmwareVersion { get { return _firmwareVersion; } set { _firmwareVersion = value; } }

        [NotNull]
        [MapField("in_stop_mode")]
        public Int64 InStopMode { get { return _inStopMode; } set { _inStopMode = value; } }

        [NotNull]
        [MapField("version_protocol")]
        public Int64 ProtocolVersion { get; set; }

        [NotNull]
        [MapField("date_change_config")]
        public Int64 DateChangeConfig { get { return _dateChangeConfig; } set { _dateChangeConfig = value; } }

        /// <summary>
        /// Maps to date_exchange, not to a column named after the property; its counterpart
        /// DateExchangeOk2 maps to date_exchange_ok.
        /// </summary>
        [NotNull]
        [MapField("date_exchange")]
        public Int64 DateExchangeConfig2 { get { return _dateExchangeConfig2; } set { _dateExchangeConfig2 = value; }}

        [NotNull]
        [MapField("date_add")]
        public Int64 DateAdd { get; set; }

        [NotNull]
        [MapField("id_tank"), DisplayName("ID резервуара")]
        public Int64 Id_tank { get; set; }

        /// <summary>
        /// DoScanning and IsDeleted are stored as Int64 in the columns scanning and deleted, not as
        /// bool like the use flags further down.
        /// </summary>
        [NotNull]
        [MapField("scanning")]
        public Int64 DoScanning { get; set; }

        [NotNull]
        [MapField("deleted")]
        public Int64 IsDeleted { get; set; }

        [NotNull]
        [MapField("date_delete")]
        public Int64 DateDelete { get; set; }

        [NotNull]
        [MapField("id_group")]
        public Int64 IdGroup { get; set; }

        [NotNull]
        [MapField("cpu_id1")]
        public Int64 IdCpu1 { get; set; }

        [NotNull]
        [MapField("cpu_id2")]
        public Int64 IdCpu2 { get; set; }

        [NotNull]
        [MapField("cpu_id3")]
        public Int64 IdCpu3 { get; set; }

        [NotNull]
        [MapField("first_config_read")]
        public Int64 FirstConfigRead { get; set; }

        /// <summary>
        /// ControlLevel, VideoServerIdCamera, ModeIntake and DefaultSettings are int rather than
        /// Int64, so a column value outside the Int32 range cannot be held in them.
        /// </summary>
        [NotNull]
        [MapField("control_level")]
        public int ControlLevel { get; set; }

        /// <summary>
        /// These NotNull strings have no initializer, so a new instance holds null in them until a
        /// value is assigned.
        /// </summary>
        [NotNull]
        [MapField("video_server")]
        public String VideoServer { get; set; }

        [NotNull]
        [MapField("video_server_id_camera")]
        public int VideoServerIdCamera { get; set; }

        [NotNull]
        [MapField("video_user")]
        public String VideoUser { get; set; }

        [NotNull]
        [MapField("video_pass")]
        public String VideoPassword { get; set; }

        [NotNull]
        [MapField("date_exchange_ok")]
        public Int64 DateExchangeOk2 { get { return _dateExchangeConfigOK2; } set { _dateExchangeConfigOK2 = value; } }

        [NotNull]
        [MapField("mode_intake")]
        public int ModeIntake { get; set; }

        [NotNull]
        [MapField("defaultsettings")]
        public int DefaultSettings { get; set; }

        /// <summary>
        /// From here to LevelWaterUse the columns come in triples per quantity: an upper decimal
        /// bound, a lower decimal bound and a bool use flag. The column spellings follow the table,
        /// for example temperaturaup for TemperatureUp.
        /// </summary>
        [NotNull]
        [MapField("levelup")]
        public decimal LevelUp { get; set; }

        [NotNull]
        [MapField("levellow")]
        public decimal LevelLow { get; set; }

        [NotNull]
        [MapField("leveluse")]
        public bool LevelUse { get; set; }

        [NotNull]
        [MapField("temperaturaup")]
        public decimal TemperatureUp { get; set; }

        [NotNull]
        [MapField("temperaturalow")]
        public decimal TemperatureLow { get; set; }

        [NotNull]
        [MapField("temperaturause")]
        public bool TemperatureUse { get; set; }

        [NotNull]
        [MapField("fillup")]
        public decimal FillUp { get; set; }

        [NotNull]
        [MapField("filllow")]
        public decimal FillLow { get; set; }

        [NotNull]
        [MapField("filluse")]
        public bool FillUse { get; set; }

        [NotNull]
        [MapField("allvolumeup")]
        public decimal AllVolumeUp { get; set; }

        [NotNull]
        [MapField("allvolumelow")]
        public decimal AllVolumeLow { get; set; }

        [NotNull]
        [MapField("allvolumeuse")]
        public bool AllVolumeUse { get; set; }

        [NotNull]
        [MapField("massup")]
        public decimal MassUp { get; set; }

        [NotNull]
        [MapField("masslow")]
        public decimal MassLow { get; set; }

        [NotNull]
        [MapField("massuse")]
        public bool MassUse { get; set; }

        [NotNull]
        [MapField("densityup")]
        public decimal DensityUp { get; set; }

        [NotNull]
        [MapField("densitylow")]
        public decimal DensityLow { get; set; }

        [NotNull]
        [MapField("densityuse")]
        public bool DensityUse { get; set; }

        [NotNull]
        [MapField("fuelvolumeup")]
        public decimal FuelVolumeUp { get; set; }

        [NotNull]
        [MapField("fuelvolumelow")]
        public decimal FuelVolumeLow { get; set; }

        [NotNull]
        [MapField("fuelvolumeuse")]
        public bool FuelVolumeUse { get; set; }

        [NotNull]
        [MapField("levelwaterup")]
        public decimal LevelWaterUp { get; set; }

        [NotNull]
        [MapField("levelwaterlow")]
        public decimal LevelWaterLow { get; set; }

        [NotNull]
        [MapField("levelwateruse")]
        public bool LevelWaterUse { get; set; }

        [NotNull]
        [MapField("login_controller")]
        public String LoginController { get; set; }

        [NotNull]
        [MapField("password_controller")]
        public String PasswordController { get; set; }

        [NotNull]
        [MapField("hash_v2")]
        public Int64 Hash_v2 { get; set; }

        [NotNull]
        [MapField("countChangePassword_v2")]
        public Int64 CountChangePassword_v2 { get; set; }

        [NotNull]
        [MapField("countResetPassword_v2")]
        public Int64 CountResetPassword_v2 { get; set; }
                             
        /// <summary>
        /// MapIgnore keeps OrganizationString out of every query, so after a load it is null until
        /// the caller assigns it; DisplayName still gives it a caption in bound grids.
        /// </summary>
        [MapIgnore]
        [DisplayName("Организация")]
        public String OrganizationString { get; set; }

        [NotNull]
        [MapField("id_organization")]
        public Int64 IdOrganization { get { return _IdOrganization; } set { _IdOrganization = value; } }

        /// <summary>
        /// These last four columns carry no NotNull, unlike most of the class.
        /// </summary>
        [MapField("extern_code")]
        public Int64 ExternCode { get; set; }

        [MapField("serial_port_index")]
        public int SerialPortIndex { get; set; }

        [MapField("link_type_id")]
        public int LinkTypeId { get; set; }

        [MapField("status_connect")]
        public int StatusConnect { get; set; }
        #endregion

    }
}
