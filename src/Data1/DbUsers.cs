namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Пользователи. This program maps none of its columns.
/// </summary>
[TableName("users")]
public class DbUsers
{
}
