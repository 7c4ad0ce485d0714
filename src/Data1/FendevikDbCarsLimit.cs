/*
 * Maps a row of "cars_limit", which holds the remaining monthly and daily limits for one car and
 * controller pair, plus two dates stored as long numbers. The DisplayName attributes supply column
 * captions. The two ...String properties carry MapIgnore, so they are never read from or written
 * to the table.
 */
using BLToolkit.DataAccess;
using BLToolkit.Mapping;
using System.ComponentModel;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("cars_limit")]
    public class FendevikDbCarsLimit
    {
        protected long _dateRead;
        protected long _dateLastFilling;

        public FendevikDbCarsLimit(){}

        [MapField("id"), PrimaryKey, DisplayName("ID"), NonUpdatable]
        public long Id { get; set; }

        [MapField("id_car"), NotNull, DisplayName("ID_CAR")]
        public long IdCar { get; set; }

        [MapField("id_controller"), NotNull, DisplayName("ID_CON")]
        public long IdController { get; set; }

        /// <summary>
        /// The limits are decimal here, while FendevikDbCars.MonthLimit and DayLimit are long.
        /// Copying a long into these properties is implicit, but copying a decimal back needs an
        /// explicit cast, which fails on a fractional value.
        /// </summary>
        [MapField("limit_month"), NotNull, DisplayName("Остаток лимита (месяц)")]
        public decimal LimitMonth { get; set; }

        [MapField("limit_day"), NotNull, DisplayName("Остаток лимита (день)")]
        public decimal LimitDay { get; set; }

        /// <summary>
        /// DateLastFillingString and DateReadString are display-only text and are not filled from
        /// the long date columns by anything in this class.
        /// </summary>
        [MapIgnore, DisplayName("Дата последней заправки")]
        public string DateLastFillingString { get; set; }

        [MapIgnore, DisplayName("Дата чтения")]
        public string DateReadString { get; set; }

        [MapField("date_last_filling"), NotNull]
        public long DateLastFilling
        {
            get { return _dateLastFilling; }
            set { _dateLastFilling = value; }
        }

        [MapField("date_read"), NotNull]
        public long DateRead
        {
            get { return _dateRead; }
            set { _dateRead = value; }
        }
    }
}
