namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Лимиты пользователей. This program maps none of its columns.
/// </summary>
[TableName("users_limit")]
public class DbFendevikDbUsersLimit
{
}
