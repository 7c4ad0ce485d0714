/*
 * Maps a row of the organizations table to an object for BLToolkit. The row holds names and tax
 * codes with Russian DisplayName captions for bound views, a soft-delete flag with add and delete
 * dates, and a config change time. It also holds account and limit fields, an external code, and a
 * logo path and texts used for reports. Only some columns are marked NotNull, so the mapping
 * treats fields unevenly.
 */
using System;

using BLToolkit.Mapping;
using BLToolkit.DataAccess;


namespace ConverterDBPostgresqlZenlatorOffices.Data1
{
    [TableName("organizations")]
    public class FendevikDbOrganizations
    {
        /// <summary>
        /// This is the backing field for DateChangeConfig. Because it is protected, a subclass can
        /// read or set it without going through the property.
        /// </summary>
        protected long _dateChangeConfig;
        public FendevikDbOrganizations()
        {
        }

        [MapField("id"), PrimaryKey, NonUpdatable]
        [System.ComponentModel.DisplayName("ID")]
        public Int64 Id
        {
            get;
            set;
        }

        [MapField("name"), NotNull]
        [System.ComponentModel.DisplayName("Наименование")]
        public String Name
        {
            get;
            set;
        }

        [MapField("short_name"), NotNull]
        [System.ComponentModel.DisplayName("Краткое наименование")]
        public String ShortName
        {
            get;
            set;
        }

        /// <summary>
        /// inn has no NotNull marker while kpp has one, so the mapping treats the two tax codes
        /// differently.
        /// </summary>
        [MapField("inn")]
        [System.ComponentModel.DisplayName("ИНН")]
        public String Inn
        {
            get;
            set;
        }

        [MapField("kpp"), NotNull]
        [System.ComponentModel.DisplayName("КПП")]
        public String Kpp
        {
            get;
            set;
        }

        /// <summary>
        /// The property name begins with the Cyrillic letter С, not the Latin C, so code and
        /// reflection lookups must use that exact character.
        /// </summary>
        [MapField("contacts")]
        [System.ComponentModel.DisplayName("Контактная информация")]
        public String Сontacts
        {
            get;
            set;
        }

        [MapField("deleted"), NotNull]
        public Int64 IsDeleted
        {
            get;
            set;
        }

        [MapField("date_add"), NotNull]
        public Int64 DateAdd
        {
            get;
            set;
        }

        [MapField("date_delete"), NotNull]
        public Int64 DateDelete
        {
            get;
            set;
        }
        /// <summary>
        /// The explicit get and set only pass the value through to the protected field, with no
        /// other logic.
        /// </summary>
        [MapField("date_change_config"), NotNull]
        public Int64 DateChangeConfig 
        { 
            get { return _dateChangeConfig; }
            set { _dateChangeConfig = value; }
        }

        /// <summary>
        /// From acount_limit to the end of the class, no column carries NotNull.
        /// </summary>
        [MapField("acount_limit")]
        public decimal AcountLimit
        {
            get;
            set;
        }

        [MapField("acount_state")]
        public String AcountState
        {
            get;
            set;
        }
        [MapField("acount_state_date")]
        public Int64 AcountStateDate
        {
            get;
            set;
        }

        /// <summary>
        /// ShowOnMap is Int32 while the other integer fields are Int64.
        /// </summary>
        [MapField("show_on_map")]
        public Int32 ShowOnMap
        {
            get;
            set;
        }
        [MapField("absolut_limit")]
        public Int64 Limit_Absolut
        {
            get;
            set;
        }
        [MapField("data_time_limit")]
        public Int64 Limit_DateTime
        {
            get;
            set;
        }


        [MapField("balance_limit")]
        public decimal Balance_limit
        {
            get;
            set;
        }
        [MapField("type_limit")]
        public Int64 Type_limit
        {
            get;
            set;
        }
        [MapField("extern_code")]
        public Int64 ExternCode
        {
            get;
            set;
        }

        //Данные для отчета
	    [MapField("logo_file_path")]
	    public string ReportLogoFilePath
	    {
		    get;
		    set;
    	}

	    [MapField("report_right_text")]
	    public string ReportRightText
        {
		    get;
		    set;
	    }

        [MapField("report_bottom_text")]
	    public string ReportBottomText
        {
		    get;
		    set;
	    }



    }

}
