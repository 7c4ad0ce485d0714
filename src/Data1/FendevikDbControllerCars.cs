using BLToolkit.DataAccess;
using BLToolkit.Mapping;

//Модель данных - карта автомобиля для контроллера
namespace ConverterDBPostgresqlZenlatorOffices.Data1
{

    /// <summary>
    /// Links cars to controllers.
    /// </summary>
    [TableName("controller_cars")]
    public class FendevikDbControllerCars
    {
        [MapField("id"), PrimaryKey, NonUpdatable]
        public long Id { get; set; }

        //id контроллера
        [MapField("id_controller"), NotNull]
        public long IdController { get; set; }

        //id автомобиля
        [MapField("id_car"), NotNull]
        public long IdCar { get; set; }

        //нужно записать данные автомобиля в контроллер
        [MapField("needwrite"), NotNull]
        public long NeedWrite { get; set; }

    }
}
