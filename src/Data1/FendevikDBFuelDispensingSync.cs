/*
 * Maps rows of fuel_dispensing_synchronization, each holding a controller id, a time, a user id
 * and two decimal litre figures, one from the level meter and one from the journal.
 */
using BLToolkit.Mapping;
using System;
using System.ComponentModel;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("fuel_dispensing_synchronization")]
	public partial class FendevikDBFuelDispensingSync
	{

    }

    public partial class FendevikDBFuelDispensingSync
    {
        #region Properties

        /// <summary>
        /// No property in this class is marked NotNull. The DisplayName strings only repeat the
        /// column names as captions for bound grids.
        /// </summary>
        [PrimaryKey, NonUpdatable]
        [MapField("id"), DisplayName("ID")]
        public Int64 Id { get; set; }

        [MapField("date_time"), DisplayName("Date_time")]
        public Int64 DateTime { get; set; }

        [MapField("id_controller"), DisplayName("Id_controller")]
        public Int64 Id_controller { get; set; }

        [MapField("litre_lvl_meter"), DisplayName("Litre_lvl_meter")]
        public decimal Litrelvlmeter { get; set; }

        [MapField("litre_journal"), DisplayName("Litre_Journal")]
        public decimal Litrejournal { get; set; }

        [MapField("iduser"), DisplayName("Id_user")]
        public Int64 Iduser { get; set; }
        #endregion
    }
}
