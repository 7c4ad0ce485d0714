/*
 * Maps rows of lm_table, where each row is one point of a level meter's table with a level in
 * millimetres and a volume. It also provides a static helper that removes all points belonging to
 * one level meter.
 */
using System;
using System.Linq;

using BLToolkit.Data.Linq;
using BLToolkit.Mapping;
using BLToolkit.DataAccess;
using ConverterDBPostgresqlZenlatorOffices.Data2;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("lm_table")]
    public class FendevikDbLevelMeterTable
    {
        public FendevikDbLevelMeterTable()
        {
        }

        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
        public Int64 Id
        {
            get;
            set;
        }

        [MapField("id_lm"), NotNull]
        public Int64 IdLevelMeter
        {
            get;
            set;
        }

        [MapField("id_point"), NotNull]
        public Int64 IdPoint
        {
            get;
            set;
        }
        [MapField("level_mm"), NotNull]
        public Int64 Levelmm
        {
            get;
            set;
        }

        [MapField("volume"), NotNull]
        public Int64 Volume
        {
            get;
            set;
        }

        [MapField("reserv"), NotNull]
        public Int64 Reserv
        {
            get;
            set;
        }
        /// <summary>
        /// Builds a LINQ query over db.LmTable filtered by level meter id and calls BLToolkit's
        /// Delete extension on it. The delete runs in the database on the caller's connection
        /// without loading the rows. If no rows match, nothing is removed and no error is raised.
        /// </summary>
        public static void DeleteTable(FendevikDB db,Int64 idLevelMeter)
        {
            (from table_lm in db.LmTable
             where table_lm.IdLevelMeter == idLevelMeter
             select table_lm).Delete();
        }
    }

}
