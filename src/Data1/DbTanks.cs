namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using System.ComponentModel;

using BLToolkit.DataAccess;
using BLToolkit.Mapping;

/// <summary>
/// Резервуар.
/// </summary>
[TableName("tanks")]
public partial class DbTanks
{
    /// <summary>
    /// This field is protected so that derived classes can set the owner without going through the
    /// property.
    /// </summary>
    protected long _IdOrganization;

    /// <summary>
    /// This is a shallow copy. Description and Note are shared string references, and decimals and
    /// nullable longs are copied by value.
    /// </summary>
    public object Clone()
    {
        return this.MemberwiseClone();
    }

    public DbTanks()
    {
        // These defaults give a new tank a non-empty description and one section.
        this.Description = "Резервуар";
        this.SectionCount = 1;
        // Note starts as an empty string and not null, so a new tank writes "" to the note column.
        this.Note = string.Empty;
        this.Latitude = 0.0M;
        this.Longitude = 0.0M;
        // DateDelete and ExternCode start at 0. IsDeleted, IdOrganization and IdGroup are left at
        // their type defaults: 0, 0 and null.
        this.DateDelete = 0;
        this.ExternCode = 0;
    }

    #region Properties

    /// <summary>
    /// Идентификатор.
    /// </summary>
    [MapField("id"), PrimaryKey, NonUpdatable, Identity]
    [DisplayName("ID")]
    public long Id { get; set; }

    /// <summary>
    /// Описание.
    /// </summary>
    [MapField("description")]
    public string Description { get; set; }

    /// <summary>
    /// Количество секций.
    /// </summary>
    [MapField("section_count"), NotNull]
    public long SectionCount { get; set; }

    /// <summary>
    /// Примечание.
    /// </summary>
    [MapField("note")]
    public string Note { get; set; }

    /// <summary>
    /// Географическая широта.
    /// </summary>
    [MapField("latitude")]
    public decimal Latitude { get; set; }

    /// <summary>
    /// Географическая долгота.
    /// </summary>
    [MapField("longitude")]
    public decimal Longitude { get; set; }

    /// <summary>
    /// Отметка об удалении.
    /// </summary>
    [MapField("deleted"), NotNull]
    public long IsDeleted { get; set; }

    /// <summary>
    /// Дата удаления (unix time).
    /// </summary>
    [MapField("date_delete"), NotNull]
    public long DateDelete { get; set; }

    /// <summary>
    /// Идентификатор организации, которой принадлежит данный объект.
    /// </summary>
    [MapField("id_organization"), NotNull]
    public long IdOrganization
    {
        get => _IdOrganization;
        set => _IdOrganization = value;
    }

    /// <summary>
    /// Группа.
    /// </summary>
    [MapField("id_group"), Nullable]
    public long? IdGroup { get; set; }

    /// <summary>
    /// Внешний код (для интеграции с 1С).
    /// </summary>
    [MapField("extern_code")]
    public long ExternCode { get; set; }
    #endregion
}
