/*
 * Maps a row of "auto_report_config", which is a saved automatic-report setup: a report type and
 * name, lists of controller, user, car and organisation ids, and filter names. Each id list is
 * held as one string, so splitting it into separate ids happens outside this class.
 */
using BLToolkit.DataAccess;
using BLToolkit.Mapping;
using System.ComponentModel;

namespace ConverterDBPostgresqlZenlatorOffices.Data1
{

    [TableName("auto_report_config")]
    public class FendevikDbConfigAutoReport
    {
        public FendevikDbConfigAutoReport() {}

        /// <summary>
        /// The DisplayName captions, such as "Report_Type_Config", follow the column names rather
        /// than the property names.
        /// </summary>
        [MapField("id"), PrimaryKey, DisplayName("ID"), NonUpdatable]
        public long Id { get; set; }

        [MapField("report_type_config"), NotNull, DisplayName("Report_Type_Config")]
        public long TypeReports { get; set; }

        [MapField("report_name_config"), NotNull, DisplayName("Report_Name_Config")]
        public string NameConfig { get; set; }

        /// <summary>
        /// ControllersID, UsersID, CarsID, OrgsID, OrgSum and OrgIDTransaction are marked NotNull,
        /// so each needs a string before the row is written.
        /// </summary>
        [MapField("id_controllers"), NotNull, DisplayName("Id_Controllers")]
        public string ControllersID { get; set; }

        [MapField("id_users"), NotNull, DisplayName("Id_Users")]
        public string UsersID { get; set; }

        [MapField("id_cars"), NotNull, DisplayName("Id_Cars")]
        public string CarsID { get; set; }

        [MapField("id_orgs"), NotNull, DisplayName("Id_Orgs")]
        public string OrgsID { get; set; }

        [MapField("id_org_sum"), NotNull, DisplayName("Id_Orgs_Sum")]
        public string OrgSum { get; set; }

        [MapField("id_org_transaction"), NotNull, DisplayName("Id_Org_Transaction")]
        public string OrgIDTransaction { get; set; }

        [MapField("name_filter_org"), NotNull, DisplayName("Name_Filter_Org")]
        public string NameOrgFilter { get; set; }

        [MapField("name_filter_group"), NotNull, DisplayName("Name_Filter_Group")]
        public string NameGroupFilter { get; set; }

        /// <summary>
        /// IdFilterSum and IdOrgConfig are int columns without NotNull, and they default to 0 in a
        /// new object.
        /// </summary>
        [MapField("id_filter_sum"),DisplayName("Id_Filter_Sum")]
        public int IdFilterSum { get; set; }

        [MapField("id_org_config"), DisplayName("Id_Org_Config")]
        public int IdOrgConfig { get; set; }
    }
}
