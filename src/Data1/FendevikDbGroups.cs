/*
 * Maps rows of group_controllers, each an id and a name, in the same shape as the tank groups
 * class.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("group_controllers")]
	public partial class FendevikDbGroups
	{
        /// <summary>
        /// Name starts empty rather than null, to match its NotNull column.
        /// </summary>
        public FendevikDbGroups()
        {
            this.Name = String.Empty;
        }

    }

    public partial class FendevikDbGroups
    {
        #region Properties

        [PrimaryKey, NonUpdatable]
        [MapField("id"), DisplayName("ID")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("name")]
        public String Name { get; set; }

        #endregion
    }
}
