namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Механические ТРК. This program maps none of its columns.
/// </summary>
[TableName("trk_mechanical")]
public class DbTRK_mechanical
{
}
