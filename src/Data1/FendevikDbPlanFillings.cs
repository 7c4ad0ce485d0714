/*
 * Maps a row of plan_fillings to an object for BLToolkit, where a row is a planned litre amount
 * for one organization and fuel type at a given time. DateTimePlan and IdFuelType keep their
 * values in private fields but behave like plain auto-properties.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("plan_fillings")]
	public class FendevikDbPlanFillings
	{
		private Int64 _dateTimePlan;
        private Int64 _idFuel;

		public FendevikDbPlanFillings()
		{
		}


        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
		public Int64 Id
		{
			get;
			set;
		}

		/// <summary>
		/// decimal keeps the planned litre amount exact, with no binary rounding.
		/// </summary>
		[MapField("litre"), NotNull]
		public decimal LitrePlan
		{
			get;
			set;
		}

		[MapField("date_time"), NotNull]
		public Int64 DateTimePlan
        { 
            get { return _dateTimePlan; }
            set { _dateTimePlan = value; }
        }
		
        [MapField("id_org"), NotNull]
		public Int64 IdOrg
		{
			get;
			set;
		}
		
		[MapField("id_fuel_type"), NotNull]
		public Int64 IdFuelType
		{
			get { return _idFuel; }
            set { _idFuel = value; }
		}


	}
}
