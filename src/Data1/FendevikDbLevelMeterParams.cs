/*
 * Maps a row of level_meters_params to an object for BLToolkit; the row holds the settings for one
 * level meter and is linked to it through id_level_meter. Apart from the primary key, every column
 * is NotNull and stored as an integer. This includes the generic param1 to param6 slots, which
 * this class gives no meaning.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("level_meters_params")]
    public class FendevikDbLevelMeterParams
    {
        public FendevikDbLevelMeterParams()
        {
            // New objects start with DelayAfterFilling set to 5 rather than 0. An object inserted
            // without setting it therefore stores 5.
            DelayAfterFilling = 5;
        }

        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
        public Int64 Id
        {
            get;
            set;
        }

        [MapField("id_level_meter"), NotNull]
        public Int64 IdLevelMeter
        {
            get;
            set;
        }

        [MapField("delay_after_filling"), NotNull]
        public Int64 DelayAfterFilling
        {
            get;
            set;
        }

        [MapField("auto_write"), NotNull]
        public Int64 AutoWrite
        {
            get;
            set;
        }

        [MapField("volume_down"), NotNull]
        public Int64 VolumeDown
        {
            get;
            set;
        }

        [MapField("level_down"), NotNull]
        public Int64 LevelDown
        {
            get;
            set;
        }

        [MapField("destiny_change"), NotNull]
        public Int64 DestinyChange
        {
            get;
            set;
        }

        [MapField("temperature_change"), NotNull]
        public Int64 TemperatureChange
        {
            get;
            set;
        }

        /// <summary>
        /// The column is spelled wate_level_change in the table, and the MapField string has to
        /// keep that spelling for the mapping to find it.
        /// </summary>
        [MapField("wate_level_change"), NotNull]
        public Int64 WaterLevelChange
        {
            get;
            set;
        }

        [MapField("param1"), NotNull]
        public Int64 Param1
        {
            get;
            set;
        }
        [MapField("param2"), NotNull]
        public Int64 Param2
        {
            get;
            set;
        }
        [MapField("param3"), NotNull]
        public Int64 Param3
        {
            get;
            set;
        }
        /// <summary>
        /// The property is named Param4_ but still maps to the param4 column.
        /// </summary>
        [MapField("param4"), NotNull]
        public Int64 Param4_
        {
            get;
            set;
        }
        /// <summary>
        /// Param5 is Int32 while every other param is Int64, so values outside the Int32 range
        /// cannot be held here.
        /// </summary>
        [MapField("param5"), NotNull]
        public Int32 Param5
        {
            get;
            set;
        }
        [MapField("param6"), NotNull]
        public Int64 Param6
        {
            get;
            set;
        }


    }
}
