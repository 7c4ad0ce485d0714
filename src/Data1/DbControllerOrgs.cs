namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Организации контроллера. This program maps none of its columns.
/// </summary>
[TableName("controller_orgs")]
public class DbControllerOrgs
{
}
