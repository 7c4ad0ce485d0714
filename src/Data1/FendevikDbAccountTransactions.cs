/*
 * Maps one row of AccountTransactions in DB1. MainForm leaves this class out of its
 * column-by-column copy and writes each row to DB2 as a literal INSERT instead.
 */
namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;
using BLToolkit.Mapping;

/// <summary>
/// Операции по счёту организации; Data2.FendevikDbAccountTransactions builds its INSERT from it.
/// </summary>
[TableName("AccountTransactions")]
public class FendevikDbAccountTransactions
{
    /// <summary>
    /// The id is NonUpdatable, yet the INSERT copies it, so the row keeps its id in DB2.
    /// </summary>
    [MapField("id"), PrimaryKey, NonUpdatable]
    public long Id { get; set; }

    [MapField("id_org"), NotNull]
    public long IdOrg { get; set; }

    [MapField("sum"), NotNull]
    public decimal Sum { get; set; }

    [MapField("comment")]
    public string Comment { get; set; }

    /// <summary>
    /// The deleted flag and the three dates are plain long numbers, not bool or DateTime.
    /// </summary>
    [MapField("deleted"), NotNull]
    public long IsDeleted { get; set; }

    [MapField("date_add"), NotNull]
    public long DateAdd { get; set; }

    [MapField("date_delete"), NotNull]
    public long DateDelete { get; set; }

    [MapField("date_change_config"), NotNull]
    public long DateChangeConfig { get; set; }
}
