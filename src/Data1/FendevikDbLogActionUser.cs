/*
 * Maps a row of log_action_users to an object for BLToolkit, where a row records one action by a
 * user. It stores the client IP address, the user id, an integer time value and a text
 * description, all marked NotNull. The class declares no constructor, so the default parameterless
 * one is used.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("log_action_users")]
    public class FendevikDbLogActionUser
    {


        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
        public Int64 Id
        {
            get;
            set;
        }

        [MapField("ip_address"), NotNull]
        public String IpAdress
        {
            get;
            set;
        }

        [MapField("id_user"), NotNull]
        public Int64 idUser
        {
            get;
            set;
        }

        [MapField("date_time_action"), NotNull]
        public Int64 DateTimeAction
        {
            get;
            set;
        }

        [MapField("description"), NotNull]
        public String Description
        {
            get;
            set;
        }

    }
}
