/*
 * Maps rows of fuelprices, a Double price per organization id and fuel type id. Each row also
 * carries a deleted flag and add, delete and config-change times, all kept as Int64.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("fuelprices")]
	public partial class FendevikDbFuelPrices
	{
        public const int DEFAUT_FUEL_TYPE = 4;
    }

    public partial class FendevikDbFuelPrices
    {
        #region Properties

        /// <summary>
        /// Id is the key; NonUpdatable keeps it out of the values the mapper writes.
        /// </summary>
        [PrimaryKey, NonUpdatable]
        [MapField("id"), DisplayName("Идентификатор")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("id_org")]
        public Int64 IdOrg { get; set; }

        [NotNull]
        [MapField("id_fueltype")]
        public Int64 IdFuelType { get; set; }

        /// <summary>
        /// Price is Double, so decimal amounts such as 0.1 are held only approximately.
        /// </summary>
        [NotNull]
        [MapField("price"), DisplayName("Цена")]
        public Double Price { get; set; }

        [NotNull]
        [MapField("deleted")]
        public Int64 IsDeleted { get; set; }

        [NotNull]
        [MapField("date_add")]
        public Int64 DateAdd { get; set; }

        [NotNull]
        [MapField("date_delete")]
        public Int64 DateDelete { get; set; }

        [NotNull]
        [MapField("date_change_config")]
        public Int64 DateChangeConfig { get; set; }
        #endregion
    }
}
