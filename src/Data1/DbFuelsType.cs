/*
 * Maps rows of fuels_type, holding long and short names, a bool useinapp flag and an Int64
 * measurement_units value. TableName(Name = ...) is the named-argument form and binds the table
 * just as the positional form does.
 */
using BLToolkit.Mapping;
using System;
using BLToolkit.DataAccess;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
	[TableName(Name = "fuels_type")]
	public partial class DbFuelsType
	{

    }

    public partial class DbFuelsType
    {
        #region Properties

        [PrimaryKey, NonUpdatable]
        [MapField("id")]
        public Int64 Id { get; set; }

        [NotNull]
        [MapField("long_name")]
        public String LongName { get; set; }

        [NotNull]
        [MapField("short_name")]
        public String ShortName { get; set; }

        [NotNull]
        [MapField("useinapp")]
        public bool UseInApp { get; set; }

        [NotNull]
        [MapField("measurement_units")]
        public Int64 MeasurementUnits { get; set; }

        [MapField("extern_code")]
        public Int64 ExternCode { get; set; }

        #endregion
    }
}
