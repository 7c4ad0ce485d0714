/*
 * Maps rows of the controller_printer table to objects through BLToolkit attributes, one property
 * per column, keyed by an id that is never updated and linked to its controller through
 * IdController.
 */
namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using System.ComponentModel;

using BLToolkit.DataAccess;
using BLToolkit.Mapping;

/// <summary>
/// Принтер.
/// </summary>
[TableName("controller_printer")]
public partial class FendevikDbPrinter
{
    /// <summary>
    /// Shallow copy made by MemberwiseClone; since every property is a long or an immutable string,
    /// changing the copy never alters the original.
    /// </summary>
    public object Clone()
    {
        return this.MemberwiseClone();
    }
    #region Properties

    /// <summary>
    /// Идентификатор.
    /// </summary>
    [MapField("id"), PrimaryKey, NonUpdatable]
    [DisplayName("ID")]
    public long Id { get; set; }

    /// <summary>
    /// Контроллер.
    /// </summary>
    [MapField("id_controller"), NotNull]
    public long IdController { get; set; }

    /// <summary>
    /// Тип принтера.
    /// </summary>
    [MapField("type"), NotNull]
    public long Type { get; set; }

    /// <summary>
    /// Header and footer strings start out null despite the NotNull mapping, so they need a value
    /// before the row is written.
    /// </summary>
    [MapField("header1"), NotNull]
    public string Header1 { get; set; } = null!;


    [MapField("header2"), NotNull]
    public string Header2 { get; set; } = null!;

    [MapField("footer"), NotNull]
    public string Footer { get; set; } = null!;

    [MapField("param1"), NotNull]
    public long Param1 { get; set; }

    [MapField("param2"), NotNull]
    public long Param2 { get; set; }

    [MapField("param3"), NotNull]
    public long Param3 { get; set; }

    [MapField("param4"), NotNull]
    public long Param4 { get; set; }
    #endregion
}
