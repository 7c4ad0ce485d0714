/*
 * Maps rows of controller_users, each pairing a user id with a controller id plus an Int64
 * needwrite value, through BLToolkit attributes.
 */
using BLToolkit.Mapping;
using System;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("controller_users")]
	public partial class DbControllerUsers
	{

    }

    public partial class DbControllerUsers
    {
        #region Properties

        /// <summary>
        /// Id is the key and is left out of the values the mapper writes.
        /// </summary>
        [PrimaryKey, NonUpdatable]
        [MapField("id")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("id_user")]
        public Int64 IdUser { get; set; }

        [NotNull]
        [MapField("id_controller")]
        public Int64 IdController { get; set; }

        [NotNull]
        [MapField("needwrite")]
        public Int64 NeedWrite { get; set; }

        #endregion
    }
}
