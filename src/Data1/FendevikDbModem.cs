/*
 * Maps a row of gsm_modem, the GSM modem settings for one controller, to an object for BLToolkit.
 * It holds the GPRS access point name and credentials, and the server the modem uses with its
 * port, a ping value and three generic integer parameters. It also holds a password for restarting
 * through SMS. Every column except the primary key is NotNull, so the string settings must be set
 * before an insert.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("gsm_modem")]
    public class FendevikDbModem
    {
        public FendevikDbModem()
        {
        }

        [MapField("id"), PrimaryKey, NonUpdatable]
        public Int64 Id
        {
            get;
            set;
        }

        /// <summary>
        /// The settings are tied to a controller by its id.
        /// </summary>
        [MapField("id_controller"), NotNull]
        public Int64 IdController
        {
            get;
            set;
        }

        //настройки GPRS:
        [MapField("gprs_apn"), NotNull]
        public string GprsApn
        {
            get;
            set;
        }

        [MapField("gprs_user"), NotNull]
        public string GprsUser
        {
            get;
            set;
        }

        [MapField("gprs_password"), NotNull]
        public string GprsPassword
        {
            get;
            set;
        }

        //настройки сервера
        [MapField("server_name"), NotNull]
        public string ServerName
        {
            get;
            set;
        }

        [MapField("server_port"), NotNull]
        public Int64 ServerPort
        {
            get;
            set;
        }

        [MapField("server_ping"), NotNull]
        public Int64 ServerPing
        {
            get;
            set;
        }

        /// <summary>
        /// ServerParam1 to ServerParam3 are plain integer slots, and nothing in this class gives
        /// them a meaning.
        /// </summary>
        [MapField("server_param1"), NotNull]
        public Int64 ServerParam1
        {
            get;
            set;
        }
        [MapField("server_param2"), NotNull]
        public Int64 ServerParam2
        {
            get;
            set;
        }
        [MapField("server_param3"), NotNull]
        public Int64 ServerParam3
        {
            get;
            set;
        }


        //пароль для удаленного перезапуска через смс сообщения
        [MapField("sms_pwd"), NotNull]
        public string SMSRestartPwd
        {
            get;
            set;
        }


    }
}
