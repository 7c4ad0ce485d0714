namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using System.ComponentModel;

using BLToolkit.DataAccess;
using BLToolkit.Mapping;

/// <summary>
/// Перелив.
/// </summary>
[TableName("pourings2")]
public partial class DbPourings2
{
    #region Fields 
    /// <summary>
    /// These backing fields follow the same scheme as the mapped properties below. _arrive_litre
    /// backs FactLitre and _arrive_litre_TTN backs InvoiceVolume.
    /// </summary>
    private long _IdSection;
    private long _OperationType;
    private long _DateTimeOperation;
    private double _Price;
    private long _DateTimeChangeOperation;
    private long _UserId;
    /// <summary>
    /// This field backs FactLitre (fact_litre). The setter keeps it rounded to two decimals.
    /// </summary>
    private double _arrive_litre;
    /// <summary>
    /// This field backs InvoiceVolume (invoice_volume). Its setter does not round, so the full
    /// double reaches the column.
    /// </summary>
    private double _arrive_litre_TTN;
    /// <summary>
    /// A new object starts as "not closed" (0) until pouring_ready is set. The column comment gives
    /// 0 as open and 1 as closed.
    /// </summary>
    private int _ArrivalReady = 0;

    /// <summary>
    /// This field backs MetreStickDeltaVolume (metre_stick_delta_volume). It is stored without
    /// rounding.
    /// </summary>
    private double _arrive_litre_MetreStick;

    #endregion

    #region Properties

    /// <summary>
    /// Идентификатор.
    /// </summary>
    [MapField("id"), PrimaryKey, NonUpdatable]
    [DisplayName("ID")]
    public long Id { get; set; }

    /// <summary>
    /// Идентификатор секции (резервуара), в которой произошло движение.
    /// </summary>
    [MapField("id_section"), NotNull]
    public long IdSection
    {
        get => _IdSection;
        set => _IdSection = value;
    }

    /// <summary>
    /// Тип операции: 0 - заправка; 1 - перелив; 2 - калибровка.
    /// </summary>
    [MapField("operation_type"), NotNull]
    public long OperationType
    {
        get => _OperationType;
        set => _OperationType = value;
    }

    /// <summary>
    /// Дата и время операции.
    /// </summary>
    [MapField("date_time"), NotNull]
    public long DateTimeOperation
    {
        get => _DateTimeOperation;
        // The operation time is stored without any range check. An out-of-range tick value is kept
        // as is.
        set => _DateTimeOperation = value;
    }

    /// <summary>
    /// Id пользователя совершившего операцию.
    /// </summary>
    [MapField("id_user"), NotNull]
    public long IdUser
    {
        get => _UserId;
        set => _UserId = value;
    }

    /// <summary>
    /// Идентификатор резервуара/РВС из которого взяли топливо (При перетарировании).
    /// </summary>
    [MapField("operation_source"), NotNull]
    public long OperationSource { get; set; }

    /// <summary>
    /// Идентификатор резервуара/РВС в котором произошло событие.
    /// </summary>
    [MapField("operation_location"), NotNull]
    public long OperationLocation { get; set; }

    /// <summary>
    /// Номер документа. 
    /// </summary>   
    [MapField("invoice_number"), NotNull]
    public string InvoiceNumber { get; set; } = null!;

    /// <summary>
    /// Дата документа. 
    /// </summary>
    [MapField("invoice_date_time")]
    [NotNull]
    public long InvoiceDateTime { get; set; }

    /// <summary>
    /// Объем в документе. 
    /// </summary>
    [MapField("invoice_volume"), NotNull]
    public double InvoiceVolume
    {
        get => _arrive_litre_TTN;
        // The document volume is stored exactly as given. For example, 1000.126 stays 1000.126.
        set => _arrive_litre_TTN = value;
    }

    /// <summary>
    /// Плотность.
    /// </summary>
    [MapField("invoice_density"), NotNull]
    public double InvoiceDensity { get; set; }

    /// <summary>
    /// Температура в документе. 
    /// </summary>
    [MapField("invoice_temperature"), NotNull]
    public double InvoiceTemperature { get; set; }

    /// <summary>
    /// Масса документа. 
    /// </summary>   
    [MapField("invoice_mass"), NotNull]
    public double InvoiceMass { get; set; }

    /// <summary>
    /// Дата и время до процедуры перелива. 
    /// </summary>
    [MapField("start_date_time"), NotNull]
    public long StartDateTime { get; set; }

    /// <summary>
    /// УПВ до перелива. 
    /// </summary>
    [MapField("start_level"), NotNull]
    public double StartLevel { get; set; }

    /// <summary>
    /// Объем до перелива.
    /// </summary>   
    [MapField("start_volume"), NotNull]
    public double StartVolume { get; set; }

    /// <summary>
    /// Средняя плотность до перелива, можно узнать по среднему между верхней и нижней плотностью. 
    /// </summary>   
    [MapField("start_density"), NotNull]
    public double StartDensity { get; set; }

    /// <summary>
    /// Средняя температура до перелива, можно узнать по среднему между верхней и нижней плотностью. 
    /// </summary>   
    [MapField("start_temperature"), NotNull]
    public double StartTemperature { get; set; }

    /// <summary>
    /// Дата и время после процедуры перелива. 
    /// </summary>   
    [MapField("end_date_time"), NotNull]
    public long EndDateTime { get; set; }

    /// <summary>
    /// УПВ после перелива.
    /// </summary>   
    [MapField("end_level"), NotNull]
    public double EndLevel { get; set; }

    /// <summary>
    /// Объем после перелива. 
    /// </summary>   
    [MapField("end_volume"), NotNull]
    public double EndVolume { get; set; }

    /// <summary>
    /// Средняя плотность после перелива. 
    /// </summary>   
    [MapField("end_density"), NotNull]
    public double EndDensity { get; set; }

    /// <summary>
    /// Средняя температура после перелива. 
    /// </summary>   
    [MapField("end_temperature"), NotNull]
    public double EndTemperature { get; set; }

    /// <summary>
    /// Информация об автоцистерне. 
    /// </summary>   
    [MapField("tank_truck_info"), NotNull]
    public string TankTruckInfo { get; set; } = null!;

    /// <summary>
    /// Водитель. 
    /// </summary>   
    [MapField("tank_truck_driver"), NotNull]
    public string TankTruckDriver { get; set; } = null!;

    /// <summary>
    /// Объем авто в полном объеме. 
    /// </summary>  
    [MapField("tank_truck_full_volume"), NotNull]
    public double TankTruckFullVolume { get; set; }

    /// <summary>
    /// Объем автомобиля в литрах (указывается типом что закачали при перетарировании).
    /// </summary>   
    [MapField("tank_truck_volume"), NotNull]
    public double TankTruckVolume { get; set; }

    /// <summary>
    /// Плотность автомобиля (указывается типом смеси что закачали при перетарировании).
    /// </summary>   
    [MapField("tank_truck_density"), NotNull]
    public double TankTruckDensity { get; set; }

    /// <summary>
    /// Фактический объем в литрах. 
    /// </summary>
    [MapField("fact_litre"), NotNull]
    public double FactLitre
    {
        get => _arrive_litre;
        // This uses banker's rounding to two decimals. For example, 1000.126 becomes 1000.13 and
        // 0.125 becomes 0.12.
        set => _arrive_litre = System.Math.Round(value, 2);
    }

    /// <summary>
    /// Фактическая масса. 
    /// </summary>
    [MapField("fact_kg"), NotNull]
    public double FactKg { get; set; }

    /// <summary>
    /// Фактическая плотность. 
    /// </summary>
    [MapField("fact_density"), NotNull]
    public double FactDensity { get; set; }

    /// <summary>
    /// Дата и время корректировки.
    /// </summary>
    [MapField("date_time_corection"), NotNull]
    public long DateTimeCorrection
    {
        get => _DateTimeChangeOperation;
        set => _DateTimeChangeOperation = value;
    }

    /// <summary>
    /// Стоимость в рублях на момент заправки. 
    /// </summary>
    [MapField("price"), NotNull]
    public double Price
    {
        get => _Price;
        set => _Price = value;
    }

    /// <summary>
    /// Процесс приемки завершен (0 - Нет(не закрыта), 1 - Да (закрыта).
    /// </summary>
    [MapField("pouring_ready"), NotNull]
    public int ArrivalReady
    {
        // The value is passed through unchanged. Nothing limits it to 0 or 1.
        get => _ArrivalReady;
        set => _ArrivalReady = value;
    }

    /// <summary>
    /// Дата и время первичного обнаружения перелива
    /// </summary>
    [MapField("date_first"), NotNull]
    public long DateFirst { get; set; }

    /// <summary>
    /// Разница между фактическим приходом и документом доставки(объем). 
    /// </summary>
    [MapField("invoice_volume_delta"), NotNull]
    public double InvoiceVolumeDelta { get; set; }

    /// <summary>
    /// Фактический приход 
    /// </summary>
    [MapField("invoice_volume_real"), NotNull]
    public double InvoiceVolumeReal { get; set; }

    /// <summary>
    /// Первая ли это операция (0 - Да, 1 - Нет).
    /// </summary>
    [MapField("first_edit"), NotNull]
    public int _FirstEdit { get; set; }

    /// <summary>
    /// Уровень (в мм) в мерной рейке до операции.
    /// </summary>
    [MapField("metre_stick_start"), NotNull]
    public double MetreStickStart { get; set; }

    /// <summary>
    /// Уровень (в мм) в мерной рейке после операции.
    /// </summary>
    [MapField("metre_stick_end"), NotNull]
    public double MetreStickEnd { get; set; }

    /// <summary>
    /// Разница объемов до и после операции согласно замерам в мерной рейке.
    /// </summary>
    [MapField("metre_stick_delta_volume"), NotNull]
    public double MetreStickDeltaVolume
    {
        // The delta is stored as given and not derived from the start and end readings.
        get => _arrive_litre_MetreStick;
        set => _arrive_litre_MetreStick = value;
    }

    /// <summary>
    /// Корректировать данные документа доставки (масса, объем)?.
    /// </summary>   
    [MapField("edit_invoice_mass"), NotNull]
    public int EditInvoiceMass { get; set; }
    #endregion
}
