/*
 * Maps one row of the "cars" table to an object through BLToolkit attributes: each MapField member
 * pairs with the named column, and Id is the primary key that updates leave out. MapIgnore keeps
 * LastDateString out of database reads and writes. TypeAuth, LastDate and DateChangeConfig store
 * their values in protected fields behind plain accessors, and Clone returns a shallow copy of the
 * whole row.
 */
using BLToolkit.DataAccess;
using BLToolkit.Mapping;
using System.ComponentModel;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("cars")]
    public class FendevikDbCars
    {
        protected long _typeAuth;
        protected long _lastDate;
        protected long _dateChangeConfig;

        public object Clone()
        {
            // MemberwiseClone copies each field, so the copy's strings are the same instances.
            // Because strings are immutable, setting a property on the copy leaves the original
            // unchanged.
            return MemberwiseClone();
        }

        public FendevikDbCars(){}

        [MapField("id"), PrimaryKey, DisplayName("ID"), NonUpdatable]
        public long Id { get; set; }

        [MapField("number"), NotNull]
        public string Number { get; set; }

        [MapField("model"), NotNull]
        public string Model { get; set; }

        [MapField("day_limit"), NotNull]
        public long DayLimit { get; set; }

        [MapField("month_limit"), NotNull]
        public long MonthLimit { get; set; }

        /// <summary>
        /// This property has no column, and the empty constructor does not set it, so it stays null
        /// unless other code assigns it.
        /// </summary>
        [MapIgnore]
        public string LastDateString { get; set; }

        /// <summary>
        /// Unlike Number and Model, Contract has no NotNull attribute. ExternCode below also lacks
        /// it.
        /// </summary>
        [MapField("contract"), DisplayName("Agreement")]
        public string Contract { get; set; }

        [MapField("id_org"), NotNull]
        public long IdOrg { get; set; }

        [MapField("type_auth"), NotNull]
        public long TypeAuth
        {
            get { return _typeAuth; }
            set { _typeAuth = value; }
        }

        [MapField("last_date"), NotNull]
        public long LastDate
        {
            get { return _lastDate; }
            set { _lastDate = value; }
        }

        [MapField("rfid_key_size"), NotNull]
        public long RfidKeySize { get; set; }

        [MapField("rfid_key"), NotNull]
        public string RfidKey { get; set; }

        [MapField("password"), NotNull]
        public long Password { get; set; }

        [MapField("deleted"), NotNull]
        public long IsDeleted { get; set; }

        [MapField("date_add"), NotNull]
        public long DateAdd { get; set; }

        [MapField("date_change_config"), NotNull]
        public long DateChangeConfig
        {
            get { return _dateChangeConfig; }
            set { _dateChangeConfig = value; }
        }

        [MapField("date_delete"), NotNull]
        public long DateDelete { get; set; }

        [MapField("auth_user"), NotNull]
        public long AuthUser { get; set; }

        [MapField("extern_code")]
        public long ExternCode { get; set; }

        /// <summary>
        /// TypeLimit is an int, while the other numeric columns here are long. It has the same type
        /// as FendevikDbCarsLimit2.TypeLimit, so it can be copied there without a cast.
        /// </summary>
        [MapField("type_limit"), NotNull]
        public int TypeLimit { get; set; }

        [MapField("absolut_limit"), NotNull]
        public long AbsolutLimit { get; set; }
     }
}
