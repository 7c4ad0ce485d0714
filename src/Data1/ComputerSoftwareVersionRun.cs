namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;

/// <summary>
/// Запуски программ на компьютерах. This program maps none of its columns.
/// </summary>
[TableName("computer_software_version_run")]
public class ComputerSoftwareVersionRun
{
}
