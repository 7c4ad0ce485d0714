/*
 * Maps one row of the level_meters table to an object so BLToolkit can read and write level meter
 * records without hand-written SQL. Each property binds to its column through MapField. The id
 * column is the primary key and is excluded from updates, and every other column is marked
 * NotNull.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("level_meters")]
    public class DbLevelMeters
    {
        public DbLevelMeters()
        {
        }

        /// <summary>
        /// NonUpdatable makes BLToolkit leave the id column out of update statements, so changing
        /// Id on a loaded object does not rewrite the key.
        /// </summary>
        [MapField("id"), PrimaryKey, NonUpdatable]
        public Int64 Id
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

        [MapField("number_on_controller"), NotNull]
        public Int64 IndexOnController
        {
            get;
            set;
        }

        /// <summary>
        /// Deletion is kept as an integer flag plus a date column, so a deleted meter still has a
        /// row in the table.
        /// </summary>
        [MapField("deleted"), NotNull]
        public Int64 IsDeleted
        {
            get;
            set;
        }

        [MapField("date_delete"), NotNull]
        public Int64 DateDelete
        {
            get;
            set;
        }

        [MapField("type"), NotNull]
        public Int64 Type
        {
            get;
            set;
        }

        [MapField("address"), NotNull]
        public Int64 Address
        {
            get;
            set;
        }

        [MapField("polling_period"), NotNull]
        public Int64 PollingPeriod
        {
            get;
            set;
        }

        [MapField("chart_point_max_count"), NotNull]
        public Int64 CalibrChartSize
        {
            get;
            set;
        }


    }

}
