/*
 * Loads program settings from program_config.xml beside the executable and shares them through one
 * lazily created instance. ParametrsProgrammSettings.Instance builds a ProgrammSettings and calls
 * ReadConfig once, on first access. ReadConfig walks the root's child elements in a fixed order
 * and sets Valid only when every required one has parsed. Logon values live in a ProgramRunConfig
 * that ProgrammSettings wraps with pass-through properties. Setting Language also switches the
 * current thread's culture and UI culture.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using System.Globalization;

namespace ConverterDBPostgresqlZenlatorOffices
{
    /// <summary>
    /// Класс содержит установки программы: файлы конфигурации
    /// </summary>
    public class ParametrsProgrammSettings
    {
        private static ProgrammSettings _instance;
        /// <summary>
        /// The instance is returned whether or not ReadConfig succeeded, so callers check Valid.
        /// _instance is assigned before ReadConfig runs. If reading throws, later accesses
        /// therefore return that half-filled instance without reading the file again.
        /// </summary>
        public static ProgrammSettings Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new ProgrammSettings();
                    _instance.ReadConfig();
                }
                return _instance;
            }
            // Assigning replaces the shared instance. Assigning null makes the next read build a
            // new one and load the file again.
            set
            {
                _instance = value;
            }
        }

    }
    /// <summary>
    /// Holds the logon settings. ResetDefault gives empty credentials, a zero Timeout and both
    /// flags off.
    /// </summary>
    class ProgramRunConfig
    {
        public string User;
        public string Password;
        public bool AutoLogon;
        public int Timeout;
        public bool AutoRead;

        public ProgramRunConfig()
        {
            ResetDefault();
        }

        public void ResetDefault()
        {
            User = String.Empty;
            Password = String.Empty;
            AutoLogon = false;
            Timeout = 0;
            AutoRead = false;
        }
    }

    public class ProgrammSettings
    {
        public string XmlConfigName = "program_config.xml";
        /// <summary>
        /// Настройки автологона
        /// </summary>
        private ProgramRunConfig _config = new ProgramRunConfig();

        private bool _valid;
        private double _doze;
        private bool _runMany;
        private string _lang;
        public bool RunMany
        {
            get { return _runMany; }
            set { _runMany = value; }
        }


        public double Doze
        {
            get { return this._doze; }
            set { this._doze = value; }
        }
        public string User
        {
            get { return _config.User; }
            set { _config.User = value; }
        }
        public string Password
        {
            get { return _config.Password; }
            set { _config.Password = value; }
        }
        public bool AutoLogon
        {
            get { return _config.AutoLogon; }
            set { _config.AutoLogon = value; }
        }
        public int Timeout
        {
            get { return _config.Timeout; }
            set { _config.Timeout = value; }
        }
        public bool AutoRead
        {
            get { return _config.AutoRead; }
            set { _config.AutoRead = value; }
        }
        public bool Valid
        {
            get { return _valid; }
            set { _valid = value; }
        }
        /// <summary>
        /// Clears only the ProgramRunConfig values and Valid; RunMany, Doze and Language keep their
        /// current values.
        /// </summary>
        public void ResetDefault()
        {
            _config.ResetDefault();
            _valid = false;
        }

        public string Language
        {
            get
            {
                return _lang;
            }
            // new CultureInfo throws for a null or unknown name, and by then _lang has already
            // been stored. The culture applies only to the calling thread.
            set
            {
                _lang = value;
                Thread.CurrentThread.CurrentCulture = new CultureInfo(_lang);
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(_lang);
            }
        }

        public bool ConfigExist(string name_config)
        {
            FileInfo file = new FileInfo(this.GetPathToConfig(name_config));
            if (file.Exists) { return true; }
            return false;
        }

        #region ЧТЕНИЕ КОНФИГ ФАЙЛА
        /// <summary>
        /// Returns false at the first required element that is missing or not an integer, keeping
        /// the values read before it and leaving Valid false. The required elements are user,
        /// password, autologon, timeout and language; run_many (default false), doze and autoread
        /// are optional. For the integer flags any non-zero value means true, so
        /// &lt;autologon&gt;2&lt;/autologon&gt; turns AutoLogon on.
        /// </summary>
        public bool ReadConfig()
        {
            _valid = false;
            // Looks for the file beside the exe, as ConfigExist does, whatever the working directory.
            var path = this.GetPathToConfig(XmlConfigName);
            // A missing file returns false before any value is touched.
            if (!File.Exists(path)) { return false; }

            // Malformed XML makes Load throw instead of returning false.
            XDocument xml = XDocument.Load(path);

            var elements = from t in xml.Root.Elements("run_many") select t;
            int resultInt;

            if (elements.Count() == 0) { RunMany = false; }
            else
            {
                if (!Int32.TryParse(elements.First().Value, out resultInt)) { return false; }
                RunMany = (resultInt == 0) ? false : true;
            }

            elements = from t in xml.Root.Elements("doze") select t;
            double resultDouble;
            // Doze is parsed with the thread's current culture, which is not yet the configured
            // one because Language is applied last. An unparseable value is ignored, and Doze
            // keeps its previous value, which is 0 on a fresh instance.
            if (elements.Count() != 0)
                if (Double.TryParse(elements.First().Value, out resultDouble)) { Doze = resultDouble; }

            elements = from t in xml.Root.Elements("user") select t;
            if (elements.Count() == 0) { return false; }
            User = elements.First().Value;

            elements = from t in xml.Root.Elements("password") select t;
            if (elements.Count() == 0) { return false; }
            Password = elements.First().Value;

            elements = from t in xml.Root.Elements("autologon") select t;
            if (elements.Count() == 0) { return false; }
            if (!Int32.TryParse(elements.First().Value, out resultInt)) { return false; }
            AutoLogon = (resultInt == 0) ? false : true;

            elements = from t in xml.Root.Elements("timeout") select t;
            if (elements.Count() == 0) { return false; }
            if (!Int32.TryParse(elements.First().Value, out resultInt)) { return false; }
            Timeout = resultInt;

            elements = from t in xml.Root.Elements("autoread") select t;
            if (elements.Count() != 0)
            {
                if (!Int32.TryParse(elements.First().Value, out resultInt)) { return false; }
                AutoRead = (resultInt == 0) ? false : true;
            }

            elements = from t in xml.Root.Elements("language") select t;
            if (elements.Count() == 0) { return false; }
            // Setting Language switches the thread culture and throws for an unknown culture name.
            // ReadConfig can therefore fail by exception as well as by returning false.
            Language = elements.First().Value;

            this._valid = true;
            return true;
        }
        #endregion ЧТЕНИЕ КОНФИГ ФАЙЛА


        private string GetPathToConfig(string name_config)
        {
            // Get Location of .exe as a URI, as this has the full path as a Uri (file://) so it will detect the network
            var uri = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            // use LocalPath to get the fully functioning path, including network locations
            return Path.Combine(Path.GetDirectoryName(uri.LocalPath), name_config);
        }
    }
}
