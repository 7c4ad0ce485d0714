/*
 * Maps a row of plan_tank_fillings to an object for BLToolkit, where a row is a planned litre
 * amount for one tank and fuel type at a given time. Every column besides id is NotNull.
 * DateTimePlan and IdFuelType store their values in private fields with no extra logic.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("plan_tank_fillings")]
    public class FendevikDbPlanTankFillings
	{
		private Int64 _dateTimePlan;
        private Int64 _idFuel;

		public FendevikDbPlanTankFillings()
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

		[MapField("date_time"), NotNull]
		public Int64 DateTimePlan
        { 
            get { return _dateTimePlan; }
            set { _dateTimePlan = value; }
        }
		
        /// <summary>
        /// Here the plan is keyed by a single tank id instead of an organization or tank group.
        /// </summary>
        [MapField("id_tank"), NotNull]
		public Int64 IdTank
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
