/*
 * Maps a row of "cars_limit2", which has the same remaining-limit and date columns as
 * FendevikDbCarsLimit. It is keyed by car only, with no controller column, and adds limit_changed,
 * type_limit and absolut_limit. Those three are public fields rather than properties, and they
 * carry the same mapping attributes.
 */
using BLToolkit.DataAccess;
using BLToolkit.Mapping;
using System.ComponentModel;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("cars_limit2")]
    public class FendevikDbCarsLimit2
    {
        protected long _dateRead;
        protected long _dateLastFilling;

        /// <summary>
        /// LimitChanged is a long column kept as a public field, and its value is set only by
        /// whoever fills or reads the row.
        /// </summary>
        [MapField("limit_changed"), NotNull]
        public long LimitChanged;

        /// <summary>
        /// TypeLimit is an int here and in FendevikDbCars, so the value copies between them
        /// directly.
        /// </summary>
        [MapField("type_limit"), NotNull]
        public int TypeLimit;

        /// <summary>
        /// AbsolutLimit is decimal here but long in FendevikDbCars, so copying between them needs a
        /// conversion.
        /// </summary>
        [MapField("absolut_limit"), NotNull]
        public decimal AbsolutLimit;

        public FendevikDbCarsLimit2(){}

        /// <summary>
        /// NonUpdatable keeps Id out of update statements, so the row keeps the key it was read
        /// with.
        /// </summary>
        [MapField("id"), PrimaryKey, DisplayName("ID"), NonUpdatable]
        public long Id { get; set; }

        //id кара:
        [MapField("id_car"), NotNull, DisplayName("ID_CAR")]
        public long IdCar { get; set; }

        //остаток месячного лимита:
        [MapField("limit_month"), NotNull, DisplayName("Остаток лимита (месяц)")]
        public decimal LimitMonth { get; set; }

        //остаток дневного лимита:
        [MapField("limit_day"), NotNull, DisplayName("Остаток лимита (день)")]
        public decimal LimitDay { get; set; }

        //дата последней заправки:
        [MapField("date_last_filling"), NotNull]
        public long DateLastFilling
        {
            get { return _dateLastFilling; }
            set { _dateLastFilling = value; }
        }

        //дата последнего чтения:
        [MapField("date_read"), NotNull]
        public long DateRead
        {
            get { return _dateRead; }
            set { _dateRead = value; }
        }
    }
}
