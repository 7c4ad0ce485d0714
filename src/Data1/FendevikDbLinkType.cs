/*
 * Maps a row of link_type to an object for BLToolkit. A row is a named connection setting with a
 * type code, COM port fields (port name and speed), and server fields (address, port, user name
 * and password).
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("link_type")]
    public class FendevikDbLinkType
    {
        /// <summary>
        /// Returns a shallow copy made with MemberwiseClone. Every property is an Int64 or an
        /// immutable string, so setting a property on the copy never changes the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        public	FendevikDbLinkType()
        {
        }

        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
        public Int64 Id
        {
            get;
            set;
        }

        [MapField("type"), NotNull]
        public Int64 LinkType
        {
            get;
            set;
        }

        [MapField("name"), NotNull]
        public String Name
        {
            get;
            set;
        }

        /// <summary>
        /// Only id, type and name are marked NotNull in this class; the port and server columns
        /// carry no such marker.
        /// </summary>
        [MapField("comport_name")  ]
        public String ComPortName
        {
            get;
            set;
        }

        [MapField("comport_speed") ]
        public Int64 ComPortSpeed
        {
            get;
            set;
        }

        [MapField("server_addr"), ]
        public String ServerName
        {
            get;
            set;
        }

        [MapField("server_port")]
        public Int64 ServerPort
        {
            get;
            set;
        }

        [MapField("server_user_name")]
        public String ServerUserName
        {
            get;
            set;
        }

        [MapField("server_user_passwd")]
        public String ServerUserPasswd
        {
            get;
            set;
        }



    }

}
