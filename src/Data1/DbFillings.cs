/*
 * Maps rows of the fillings table onto an object through BLToolkit attributes. Id columns link
 * each row to a controller, user, car, fuel, tank and video. The remaining columns hold the
 * amount, impulse counts, level readings and status codes as plain numbers.
 */
using BLToolkit.Mapping;
using System;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName("fillings")]
	public partial class DbFillings
	{

    }

    /// <summary>
    /// таблица заливов
    /// </summary>
    public partial class DbFillings
    {
        #region Properties

        [PrimaryKey, NonUpdatable]
        [MapField("id")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("id_controller")]
        public Int64 IdController { get; set; }

        [NotNull]
        [MapField("id_user")]
        public Int64 IdUser { get; set; }

        /// <summary>
        /// NullValue makes 0 stand for NULL. A row with NULL in id_car loads as IdCar == 0, and an
        /// object with IdCar = 0 is written as NULL. No other column in this class is treated this
        /// way.
        /// </summary>
        [NullValue((Int64)0)]
        [MapField("id_car")]
        public Int64 IdCar { get; set; }

        [NotNull]
        [MapField("id_fuel")]
        public Int64 IdFuel { get; set; }

        [NotNull]
        [MapField("date_time")]
        public Int64 DateFilling { get; set; }
              
        /// <summary>
        /// Litre is the only floating-point column. Being a Double, its amounts are subject to
        /// binary rounding.
        /// </summary>
        [NotNull]
        [MapField("litre")]
        public Double Litre { get; set; }

        [NotNull]
        [MapField("impulse")]
        public Int64 Impulse { get; set; }

        /// <summary>
        /// The property name differs from its column: ImpulsePerLitre reads and writes
        /// impulse_count.
        /// </summary>
        [NotNull]
        [MapField("impulse_count")]
        public Int64 ImpulsePerLitre { get; set; }
       
        [NotNull]
        [MapField("adjusting_factor")]
        public Int64 AdjustingFactor { get; set; }
      
        [NotNull]
        [MapField("fill_dosimeter")]
        public Int64 FillDosimeter { get; set; }       

        [NotNull]
        [MapField("power_off")]
        public Int64 PowerOff { get; set; }
        
        [NotNull]
        [MapField("id_tank")]
        public Int64 IdTank { get; set; }

        [NotNull]
        [MapField("count_error_link")]
        public int CountErrorLink { get; set; }

        [NotNull]
        [MapField("state_end")]
        public int StateEnd { get; set; }

        [NotNull]
        [MapField("level_data_start")]
        public Int64 LevelDataStart { get; set; }

        [NotNull]
        [MapField("level_data_end")]
        public Int64 LevelDataEnd { get; set; }

        [NotNull]
        [MapField("trk_error")]
        public int TrkError { get; set; }

        [NotNull]
        [MapField("sleeve")]
        public int Sleeve { get; set; }

        [NotNull]
        [MapField("is_check_video")]
        public int IsCheckVideo { get; set; }

        [NotNull]
        [MapField("id_video")]
        public Int64 IdVideo { get; set; }

        [NotNull]
        [MapField("index_dispenser")]
        public Int64 IndexDispenser { get; set; }

        #endregion
    }
}
