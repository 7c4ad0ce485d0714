/*
 * Maps one row of level_meters_data to an object for BLToolkit, where a row is a single
 * measurement snapshot from a level meter. A row holds the level meter and controller it came
 * from, a user id, an integer time value, and a set of Single readings that each have their own
 * validity flag. It also holds a DataFrom code taken from the constants at the top. The id column
 * is the non-updatable primary key, and all other columns are NotNull.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("level_meters_data")]
    public class DbLevelMetersData
    {
        /// <summary>
        /// These are the codes stored in DataFrom for the event that produced a row: an automatic
        /// read, the start of a filling, or the end of a filling.
        /// </summary>
        public const long DATA_FROM_AUTO_READ		= 0;
		public const long DATA_FROM_BEGIN_FILLING	= 1;
		public const long DATA_FROM_END_FILLING		= 2;

        public DbLevelMetersData()
        {
        }


        [MapField("id"), PrimaryKey, NonUpdatable]
        public Int64 Id
        {
            get;
            set;
        }

        /// <summary>
        /// Each row stores both the level meter id and the controller id, so readings can be
        /// filtered by controller directly.
        /// </summary>
        [MapField("id_level_meter"), NotNull]
        public Int64 IdLevelMeter
        {
            get;
            set;
        }

        [MapField("id_controller"), NotNull]
        public Int64 IdController
        {
            get;
            set;
        }


        [MapField("id_user"), NotNull]
        public Int64 IdUser
        {
            get;
            set;
        }


        /// <summary>
        /// The time is kept as a 64-bit integer rather than a DateTime, so any conversion happens
        /// outside this class.
        /// </summary>
        [MapField("date_time"), NotNull]
        public Int64 DateMeasure
        {
            get;
            set;
        }

        [MapField("level"), NotNull]
        public Single Level
        {
            get;
            set;
        }

        /// <summary>
        /// Every measured value has a matching bool column, and the flag should be checked before
        /// the number is used, because the value column is NotNull and always holds something.
        /// </summary>
        [MapField("level_valid"), NotNull]
        public bool LevelValid
        {
            get;
            set;
        }

        [MapField("temperature"), NotNull]
        public Single Temperature
        {
            get;
            set;
        }

        [MapField("temperature_valid"), NotNull]
        public bool TemperatureValid
        {
            get;
            set;
        }
        
        [MapField("fill"), NotNull]
        public Single Fill
        {
            get;
            set;
        }

        [MapField("fill_valid"), NotNull]
        public bool FillValid
        {
            get;
            set;
        }

        [MapField("all_volume"), NotNull]
        public Single AllVolume
        {
            get;
            set;
        }

        [MapField("all_volume_valid"), NotNull]
        public bool AllVolumeValid
        {
            get;
            set;
        }

        [MapField("mass"), NotNull]
        public Single Mass
        {
            get;
            set;
        }

        [MapField("mass_valid"), NotNull]
        public bool MassValid
        {
            get;
            set;
        }

        [MapField("density"), NotNull]
        public Single Density
        {
            get;
            set;
        }

        [MapField("density_valid"), NotNull]
        public bool DensityValid
        {
            get;
            set;
        }

        [MapField("fuel_volume"), NotNull]
        public Single FuelVolume
        {
            get;
            set;
        }

        [MapField("fuel_volume_valid"), NotNull]
        public bool FuelVolumeValid
        {
            get;
            set;
        }

        [MapField("level_water"), NotNull]
        public Single LevelWater
        {
            get;
            set;
        }

        [MapField("level_water_valid"), NotNull]
        public bool LevelWaterValid
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the other readings, this one is an Int64 rather than a Single, though it still
        /// has its own validity flag.
        /// </summary>
        [MapField("level_critical"), NotNull]
        public Int64 LevelCritical
        {
            get;
            set;
        }

        [MapField("level_critical_valid"), NotNull]
        public bool LevelCriticalValid
        {
            get;
            set;
        }

        /// <summary>
        /// This should hold one of the DATA_FROM_* constants, but the mapping does not restrict it
        /// to those values.
        /// </summary>
        [MapField("data_from"), NotNull]
        public Int64 DataFrom
        {
            get;
            set;
        }

    }

}
