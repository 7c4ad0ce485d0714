namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Версия структуры БД. This program maps none of its columns.
/// </summary>
[TableName("version")]
public class DbVersions
{
}
