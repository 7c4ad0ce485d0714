namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Секции резервуаров. This program maps none of its columns.
/// </summary>
[TableName("tank_sections")]
public class DbTankSections
{
}
