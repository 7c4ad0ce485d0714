namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Лимиты пользователей, версия 2. This program maps none of its columns.
/// </summary>
[TableName("users_limit2")]
public class DbFendevikDbUsersLimit2
{
}
