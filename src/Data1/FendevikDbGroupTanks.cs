/*
 * Maps rows of group_tanks, each an id and a name.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("group_tanks")]
	public partial class FendevikDbGroupTanks
	{
        /// <summary>
        /// Starts Name as String.Empty, so a new group already meets the NotNull mark on name
        /// before any value is set.
        /// </summary>
        public FendevikDbGroupTanks()
        {
            this.Name = String.Empty;
        }
	}

    public partial class FendevikDbGroupTanks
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
