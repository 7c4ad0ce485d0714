/*
 * Creates or alters the PostgreSQL schema by running SQL scripts embedded in the assembly under
 * resource names containing .SQL. AlterDataBaseSQL reads one such script and executes it whole on
 * MainForm._connectionDB2, which must already be open. CreateNewDB picks the main creation script
 * from the language in ParametrsProgrammSettings.Instance and then runs the views script. Versions
 * pairs each schema step with the script file for that step.
 */
using System.IO;
using System.Reflection;
using Npgsql;

namespace ConverterDBPostgresqlZenlatorOffices.SQL
{
    class DBInit
    {
        static string MainScript = "DataBaseCreateScript_PSQL.sql";
        static string ViewsScript = "update_views_fendevik.sql";
        static string MainScriptENG = "DataBaseCreateScript_PSQL_ENG.sql";

        #region ОБНОВЛЕНИЕ СТРУКТУРЫ
        /// <summary>
        /// Entries go from 4.1 to 4.72 and then from 5.0 to 5.8, in ascending order as DBVersion's
        /// &lt; and &gt; compare them. Each FileName is an embedded script name in the form
        /// AlterDataBaseSQL expects, so a new step needs both an entry here and its embedded
        /// script.
        /// </summary>
        public static DBVersion[] Versions = new DBVersion[]
        {
        #region 4.X
            new DBVersion(4,1, "AlterTablePsql4_1.sql"),
            new DBVersion(4,2, "AlterTablePsql4_2.sql"),
            new DBVersion(4,3, "AlterTablePsql4_3.sql"),
            new DBVersion(4,4, "AlterTablePsql4_4.sql"),
            new DBVersion(4,5, "AlterTablePsql4_5.sql"),
            new DBVersion(4,6, "AlterTablePsql4_6.sql"),
            new DBVersion(4,7, "AlterTablePsql4_7.sql"),
            new DBVersion(4,8, "AlterTablePsql4_8.sql"),
            new DBVersion(4,9, "AlterTablePsql4_9.sql"),
            new DBVersion(4,10, "AlterTablePsql4_10.sql"),
            new DBVersion(4,11, "AlterTablePsql4_11.sql"),
            new DBVersion(4,12, "AlterTablePsql4_12.sql"),
            new DBVersion(4,13, "AlterTablePsql4_13.sql"),
            new DBVersion(4,14, "AlterTablePsql4_14.sql"),
            new DBVersion(4,15, "AlterTablePsql4_15.sql"),
            new DBVersion(4,16, "AlterTablePsql4_16.sql"),
            new DBVersion(4,17, "AlterTablePsql4_17.sql"),
            new DBVersion(4,18, "AlterTablePsql4_18.sql"),
            new DBVersion(4,19, "AlterTablePsql4_19.sql"),
            new DBVersion(4,20, "AlterTablePsql4_20.sql"),
            new DBVersion(4,21, "AlterTablePsql4_21.sql"),
            new DBVersion(4,22, "AlterTablePsql4_22.sql"),
            new DBVersion(4,23, "AlterTablePsql4_23.sql"),
            new DBVersion(4,24, "AlterTablePsql4_24.sql"),
            new DBVersion(4,25, "AlterTablePsql4_25.sql"),
            new DBVersion(4,26, "AlterTablePsql4_26.sql"),
            new DBVersion(4,27, "AlterTablePsql4_27.sql"),
            new DBVersion(4,28, "AlterTablePsql4_28.sql"),
            new DBVersion(4,29, "AlterTablePsql4_29.sql"),
            new DBVersion(4,30, "AlterTablePsql4_30.sql"),
            new DBVersion(4,31, "AlterTablePsql4_31.sql"),
            new DBVersion(4,32, "AlterTablePsql4_32.sql"),
            new DBVersion(4,33, "AlterTablePsql4_33.sql"),
            new DBVersion(4,34, "AlterTablePsql4_34.sql"),
            new DBVersion(4,35, "AlterTablePsql4_35.sql"),
            new DBVersion(4,36, "AlterTablePsql4_36.sql"),
            new DBVersion(4,37, "AlterTablePsql4_37.sql"),
            new DBVersion(4,38, "AlterTablePsql4_38.sql"),
            new DBVersion(4,39, "AlterTablePsql4_39.sql"),
            new DBVersion(4,40, "AlterTablePsql4_40.sql"),
            new DBVersion(4,41, "AlterTablePsql4_41.sql"),
            new DBVersion(4,42, "AlterTablePsql4_42.sql"),
            new DBVersion(4,43, "AlterTablePsql4_43.sql"),
            new DBVersion(4,44, "AlterTablePsql4_44.sql"),
            new DBVersion(4,45, "AlterTablePsql4_45.sql"),
            new DBVersion(4,46, "AlterTablePsql4_46.sql"),
            new DBVersion(4,47, "AlterTablePsql4_47.sql"),
            new DBVersion(4,48, "AlterTablePsql4_48.sql"),
            new DBVersion(4,49, "AlterTablePsql4_49.sql"),
            new DBVersion(4,50, "AlterTablePsql4_50.sql"),
            new DBVersion(4,51, "AlterTablePsql4_51.sql"),
            new DBVersion(4,52, "AlterTablePsql4_52.sql"),
            new DBVersion(4,53, "AlterTablePsql4_53.sql"),
            new DBVersion(4,54, "AlterTablePsql4_54.sql"),
            new DBVersion(4,55, "AlterTablePsql4_55.sql"),
            new DBVersion(4,56, "AlterTablePsql4_56.sql"),
            new DBVersion(4,57, "AlterTablePsql4_57.sql"),
            new DBVersion(4,58, "AlterTablePsql4_58.sql"),
            new DBVersion(4,59, "AlterTablePsql4_59.sql"),
            new DBVersion(4,60, "AlterTablePsql4_60.sql"),
            new DBVersion(4,61, "AlterTablePsql4_61.sql"),
            new DBVersion(4,62, "AlterTablePsql4_62.sql"),
            new DBVersion(4,63, "AlterTablePsql4_63.sql"),
            new DBVersion(4,64, "AlterTablePsql4_64.sql"),
            new DBVersion(4,65, "AlterTablePsql4_65.sql"),
            new DBVersion(4,66, "AlterTablePsql4_66.sql"),
            new DBVersion(4,67, "AlterTablePsql4_67.sql"),
            new DBVersion(4,68, "AlterTablePsql4_68.sql"),
            new DBVersion(4,69, "AlterTablePsql4_69.sql"),
            new DBVersion(4,70, "AlterTablePsql4_70.sql"),
            new DBVersion(4,71, "AlterTablePsql4_71.sql"),
            new DBVersion(4,72, "AlterTablePsql4_72.sql"),
        #endregion
        #region 5.X
            new DBVersion(5,0, "AlterTablePsql5_0.sql"),
            new DBVersion(5,1, "AlterTablePsql5_1.sql"),
            new DBVersion(5,2, "AlterTablePsql5_2.sql"),
            new DBVersion(5,3, "AlterTablePsql5_3.sql"),
            new DBVersion(5,4, "AlterTablePsql5_4.sql"),
            new DBVersion(5,5, "AlterTablePsql5_5.sql"),
            new DBVersion(5,6, "AlterTablePsql5_6.sql"),
            new DBVersion(5,7, "AlterTablePsql5_7.sql"),
            new DBVersion(5,8, "AlterTablePsql5_8.sql") 
        #endregion
        };

        #endregion

        /// <summary>
        /// The resource name is the assembly name, then .SQL., then filename. An assembly named
        /// ConverterDBPostgresqlZenlatorOffices with AlterTablePsql5_8.sql gives
        /// ConverterDBPostgresqlZenlatorOffices.SQL.AlterTablePsql5_8.sql. A name with no matching
        /// resource yields a null stream, and the StreamReader constructor then throws
        /// ArgumentNullException. The whole file goes to the server as one command text, so a
        /// script may hold many semicolon-separated statements. The method returns true whenever
        /// nothing throws.
        /// </summary>
        public static bool AlterDataBaseSQL(string filename)
        {
            //READ DB PATCH
            Assembly a = Assembly.GetExecutingAssembly();
            var resourceName = a.GetName().Name + ".SQL." + filename;
            using (Stream s = a.GetManifestResourceStream(resourceName))
            using (StreamReader sr = new StreamReader(s))
            {
                var script = sr.ReadToEnd();
                NpgsqlCommand comm = new NpgsqlCommand(script, MainForm._connectionDB2);
                comm.ExecuteNonQuery();
            }
            return true;
        }



        /// <summary>
        /// Only the culture names en and ru select a main script. A language such as en-US matches
        /// neither, so only the views script runs. The catch takes any ArgumentException. That
        /// includes an unknown or null language, and also the ArgumentNullException that
        /// AlterDataBaseSQL raises for a script that is not embedded. In every one of those cases
        /// the Russian main script and the views script run instead.
        /// </summary>
        public static void CreateNewDB()
        {
            try
            {
                var lang = new System.Globalization.CultureInfo(ParametrsProgrammSettings.Instance.Language);
                // Name is the normalised culture name, so a configured value of EN still matches
                // en.
                if (lang.Name=="en")
                {
                    AlterDataBaseSQL(MainScriptENG);
                } else
                    if (lang.Name == "ru")
                {
                    AlterDataBaseSQL(MainScript);
                }
                AlterDataBaseSQL(ViewsScript);
            } catch (System.ArgumentException)
            {
                // If the culture name is missing or cannot be parsed, the Russian main script and
                // the views script run; a failing script throws its own error.
                AlterDataBaseSQL(MainScript);
                AlterDataBaseSQL(ViewsScript);
            }
            
        }
    }
    
}
