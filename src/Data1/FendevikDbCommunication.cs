namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Связь (view). This program maps none of its columns.
/// </summary>
[TableName("communication")]
public class FendevikDbCommunication
{
}
