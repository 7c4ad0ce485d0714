namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Сумматоры ТРК. This program maps none of its columns.
/// </summary>
[TableName("trk_summator")]
public class FendevikDbTrkSummator
{
}
