/*
 * Maps a row of plan_group_fillings to an object for BLToolkit, where a row is a planned litre
 * amount for a tank group and fuel type at a given time. It has the same shape as the organization
 * and tank plan classes, except that it is keyed by id_group_tank and has one extra unmapped
 * display field.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("plan_group_fillings")]
    public class FendevikDbPlanGroupTanksFillings
	{
		private Int64 _dateTimePlan;
        private Int64 _idFuel;

		public FendevikDbPlanGroupTanksFillings()
		{
		}


        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
		public Int64 Id
		{
			get;
			set;
		}

		[MapField("litre"), NotNull]
		public decimal LitrePlan
		{
			get;
			set;
		}

        /// <summary>
        /// MapIgnore keeps FuelString out of every query, so it is never read from or written to
        /// the table. Callers have to fill it themselves, and its DisplayName gives it the caption
        /// Fuel.
        /// </summary>
        [MapIgnore]
        [System.ComponentModel.DisplayName("Fuel")]
        public String FuelString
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
		
        [MapField("id_group_tank"), NotNull]
		public Int64 IdGroupTank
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
