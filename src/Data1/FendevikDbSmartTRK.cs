namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using BLToolkit.DataAccess;
using BLToolkit.Mapping;

/// <summary>
/// Колонка ТРК версия 3.0.0.3.
/// </summary>
[TableName("trk_smart")]
public class FendevikDbSmartTRK
{
    /// <summary>
    /// This is a shallow copy. Every property of this class is a long, so the clone shares no
    /// mutable state with the source.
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
    public long Id { get; set; }

    /// <summary>
    /// Идентификатор контроллера.
    /// </summary>
    [MapField("id_controller"), NotNull]
    public long IdController { get; set; }

    /// <summary>
    /// Тип.
    /// </summary>
    [MapField("type"), NotNull]
    public long Type { get; set; }

    /// <summary>
    /// Подтип.
    /// </summary>
    [MapField("subType"), NotNull]
    public long SubType { get; set; }

    /// <summary>
    /// Адрес.
    /// </summary>
    [MapField("address"), NotNull]
    public long Address { get; set; }

    /// <summary>
    /// Резерв.
    /// </summary>
    [MapField("address2"), NotNull]
    public long Address2 { get; set; }

    /// <summary>
    /// Резерв.
    /// </summary>
    [MapField("address3"), NotNull]
    public long Address3 { get; set; }

    /// <summary>
    /// Резерв.
    /// </summary>
    [MapField("address4"), NotNull]
    public long Address4 { get; set; }

    /// <summary>
    /// Резерв.
    /// </summary>
    [MapField("address5"), NotNull]
    public long Address5 { get; set; }

    /// <summary>
    /// Резерв.
    /// </summary>
    [MapField("address6"), NotNull]
    public long Address6 { get; set; }

    /// <summary>
    /// Резерв.
    /// </summary>
    [MapField("address7"), NotNull]
    public long Address7 { get; set; }

    /// <summary>
    /// Номер протокола.
    /// </summary>
    [MapField("address8"), NotNull]
    public long Address8 { get; set; }

    /// <summary>
    /// Резерв.
    /// </summary>
    [MapField("reserve"), NotNull]
    public long Reserve { get; set; }

    /// <summary>
    /// Скорость обмена ТРК.
    /// </summary>
    [MapField("speed"), NotNull]
    public long Speed { get; set; }

    /// <summary>
    /// Количество бит данных в кадре.
    /// </summary>
    [MapField("data_bits"), NotNull]
    public long DataBits { get; set; }

    /// <summary>
    /// Количество стоп бит в кадре.
    /// </summary>
    [MapField("stop_bits"), NotNull]
    public long StopBits { get; set; }

    /// <summary>
    /// Четность кадра.
    /// </summary>
    [MapField("parity"), NotNull]
    public long Parity { get; set; }

    /// <summary>
    /// Версия протокола обмена.
    /// </summary>
    [MapField("version"), NotNull]
    public long Version { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type1"), NotNull]
    public long FuelType1 { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type2"), NotNull]
    public long FuelType2 { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type3"), NotNull]
    public long FuelType3 { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type4"), NotNull]
    public long FuelType4 { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type5"), NotNull]
    public long FuelType5 { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type6"), NotNull]
    public long FuelType6 { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type7"), NotNull]
    public long FuelType7 { get; set; }

    /// <summary>
    /// Тип топлива.
    /// </summary>
    [MapField("fuel_type8"), NotNull]
    public long FuelType8 { get; set; }

    /// <summary>
    /// Режим налива.
    /// </summary>
    [MapField("mode_filling"), NotNull]
    public long ModeFilling { get; set; }

    /// <summary>
    /// Режим пуск без кнопки.
    /// </summary>
    [MapField("run_from_start_button"), NotNull]
    public long RunFromStartButton { get; set; }

    /// <summary>
    /// Режим RFID: 0 - домашний; 1 - организация.
    /// </summary>
    [MapField("mode_rfid"), NotNull]
    public long ModeRfid { get; set; }

    /// <summary>
    /// Режим Toaz 20 в ТРК.
    /// </summary>
    [MapField("mode_topaz20"), NotNull]
    public long ModeTopaz20 { get; set; }

    /// <summary>
    /// Количество партий.
    /// </summary>
    [MapField("count_party"), NotNull]
    public long CountParty { get; set; }

    /// <summary>
    /// Количество видов топлива.
    /// </summary>
    [MapField("count_typefuel"), NotNull]
    public long CountTypeFuel { get; set; }

    /// <summary>
    /// Адрес партии 1.
    /// </summary>
    [MapField("address1_party"), NotNull]
    public long AddressParty1 { get; set; }

    /// <summary>
    /// Адрес партии 2.
    /// </summary>
    [MapField("address2_party"), NotNull]
    public long AddressParty2 { get; set; }

    /// <summary>
    /// ПАУ/НАУ расширение ТРК.
    /// </summary>
    [MapField("interface_trk"), NotNull]
    public long InterfaceTrk { get; set; }

    /// <summary>
    /// Начальный адрес ТРК.
    /// </summary>
    [MapField("address_trk"), NotNull]
    public long Address_TRK { get; set; }

    /// <summary>
    /// Индекс раздаточного устройства.
    /// </summary>
    [MapField("index_dispenser"), NotNull]
    public long IndexDispenser { get; set; }

    #endregion
}
