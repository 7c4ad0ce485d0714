namespace ConverterDBPostgresqlZenlatorOffices.Data1;

using System;
using System.ComponentModel;

using BLToolkit.DataAccess;
using BLToolkit.Mapping;

/// <summary>
/// Перелив.
/// </summary>
[TableName("pourings")]
public partial class DbPourings
{
    #region Fields 

    /// <summary>
    /// The backing fields below hold what several mapped properties store. Their names differ from
    /// the columns, so look up the field through the property that wraps it.
    /// </summary>
    private long _IdSection;
    private long _OperationType;
    private long _DateTimeOperation;
    private long _DateTimeTTNOperation;
    private double _Price;
    private long _DateTimeChangeOperation;
    private long _UserId;
    private long _OperationLocation;
    /// <summary>
    /// This field backs FactLitre (fact_litre), not a column of its own name. Values are kept
    /// rounded to two decimals.
    /// </summary>
    private double _arrive_litre;
    /// <summary>
    /// This field backs InvoiceVolume (invoice_volume). Its setter rounds to two decimals.
    /// </summary>
    private double _arrive_litre_TTN;

    /// <summary>
    /// This field backs MetreStickDeltaVolume (metre_stick_delta_volume). It is stored as given,
    /// with no rounding.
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
        set
        {
            // The value is stored before the DateTime is built. So a rejected value is already
            // kept when the exception leaves the setter.
            _DateTimeOperation = value;
            // The value is read as DateTime ticks. A negative value, or one above
            // DateTime.MaxValue.Ticks, makes this constructor throw ArgumentOutOfRangeException,
            // so mapping such a row fails here.
            _ = new DateTime(_DateTimeOperation);
        }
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
    public long OperationLocation
    {
        get => _OperationLocation;
        set => _OperationLocation = value;
    }

    /// <summary>
    /// Номер документа. 
    /// </summary>   
    [MapField("invoice_number"), NotNull]
    public string InvoiceNumber { get; set; } = null!;

    /// <summary>
    /// Дата документа. 
    /// </summary>
    [MapField("invoice_date_time"), NotNull]
    public long InvoiceDateTime
    {
        // The document date has its own backing field, separate from the operation time in
        // _DateTimeOperation.
        get => _DateTimeTTNOperation;
        set => _DateTimeTTNOperation = value;
    }

    /// <summary>
    /// Объем в документе. 
    /// </summary>
    [MapField("invoice_volume"), NotNull]
    public double InvoiceVolume
    {
        get => _arrive_litre_TTN;
        // Math.Round uses banker's rounding by default. For example, 1000.126 becomes 1000.13, and
        // 0.125 becomes 0.12 because the midpoint goes to the even digit.
        set => _arrive_litre_TTN = Math.Round(value, 2);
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
        // The fact volume is rounded the same way as InvoiceVolume. For example, 2500.004 is
        // stored as 2500.0.
        set => _arrive_litre = Math.Round(value, 2);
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
    /// First edit flag.
    /// </summary>
    [MapIgnore]
    public bool FirstEdit
    {
        // This is a convenience view over _FirstEdit. It is excluded from mapping, so only
        // _FirstEdit reaches the database.
        get
        {
            // The column uses 0 to mean "first" and any other value to mean "not first". So 0 maps
            // to true, and 1, 2 or -1 all map to false.
            if (_FirstEdit != 0)
                return false;
            return true;
        }
        // Writing the flag only ever stores 0 or 1. Setting true stores 0 and setting false stores
        // 1, so the column meaning is inverted against the bool.
        set => _FirstEdit = (value == true ? 0 : 1);
    }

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
        get => _arrive_litre_MetreStick;
        // The delta is stored as given. It is not recomputed from MetreStickStart and
        // MetreStickEnd, so keeping it consistent is up to the caller.
        set => _arrive_litre_MetreStick = value;
    }

    /// <summary>
    /// Корректировать данные документа доставки (масса, объем)?.
    /// </summary>   
    [MapField("edit_invoice_mass"), NotNull]
    public int EditInvoiceMass { get; set; }
    #endregion
}
