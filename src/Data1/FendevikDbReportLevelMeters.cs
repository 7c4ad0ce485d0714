namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Отчёт по уровнемерам (view). This program maps none of its columns.
/// </summary>
[TableName("report_level_meters")]
public class FendevikDbReportLevelMeters
{
}
