/*
 * Keeps the local SQLite database, the web-service calls and the computer and user settings in one
 * process-wide RealtyManager, plus three small result structs handed to callers. The service proxy
 * is built lazily by ApplicationSetConfig; DBCreateConnectionAndCheck opens the database and reads
 * schema_version, DBGetUpdate applies server structure scripts, and NoticeGetUpdate downloads data
 * and writes it in one transaction. Readers such as NoticeGetTable and the References methods turn
 * rows into DorlarenDataTable or DorlarenItem values for the UI. Shared state is one connection
 * guarded by _dbLock, the _structureReady gate, a reference cache cleared after each update, and a
 * thread-static progress target.
 */
using System;
using System.Web;
using RealtyProxy;
using System.Web.Services;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Collections.Generic;
using System.Configuration;
using Mono.Data.Sqlite;

using velvoVik;
using velvoVik.Grid;
using velvoVik.Editors;

using RealtyCommon;
using RealtyManagers.Classes;
using RealtyManagers.Setting;
using RealtyManagers.Setting.RubricaCollection;

namespace RealtyManagers
{
    /// <summary>
    /// Result of a data-update check. Only NeedUpdateAllData can change after construction.
    /// </summary>
    public struct RealtyReturnDataUpdateInfoValue
    {
        /// <summary>
        /// Filled by NoticeGetNeedUpdateInfo: the state is true when the server wants a full load
        /// or reports at least one new record, e.g. NeedUpdateAll false with Count 3 gives state
        /// true, count 3, full flag false.
        /// </summary>
        bool    _dataUpdateInfoState;
        bool    _needUpdateAllData;
        int     _countOfUpdateData;

        /// <summary>
        /// Argument order is state, count, then the full-update flag.
        /// </summary>
        public RealtyReturnDataUpdateInfoValue(bool noticeChangedState, int countOfUpdateData, bool needUpdateAllData)
        {
            _dataUpdateInfoState = noticeChangedState;
            _countOfUpdateData = countOfUpdateData;
            _needUpdateAllData = needUpdateAllData;
        }
        public bool DataUpdateInfoState
        {
            get{return _dataUpdateInfoState;}
        }
        public bool NeedUpdateAllData
        {
            get { return _needUpdateAllData; }
            set { _needUpdateAllData = value; }
        }
        public int CountOfUpdateData
        {
            get { return _countOfUpdateData; }
        }

    }
    /// <summary>
    /// Read-only program-update result. The default value has IsNewVersion false and null strings.
    /// </summary>
    public struct RealtyReturnProgramUpdateInfoValue
    {
        string _version;

        public string Version
        {
            get { return _version; }
        }
        string  _description;

        public string Description
        {
          get { return _description; }
        }
        bool _isNewVersion;

        public bool IsNewVersion
        {
          get { return _isNewVersion; }
        }

        public RealtyReturnProgramUpdateInfoValue(bool isNewVersion, string version, string description)
        {
            _isNewVersion   = isNewVersion;
            _version        = version;
            _description    = description;
        }
    }
    /// <summary>
    /// Registration result. The default value reads as not registered with a null Message.
    /// </summary>
    public struct RealtyReturnUserRegistartionInfo
    {
        public bool IsRegister
        {
            get { return _isRegister; }
        }
        bool        _isRegister;

        public string Message
        {
            get { return _message; }
        }
        string      _message;

        public RealtyReturnUserRegistartionInfo(bool isRegister, string message)
        {
            _isRegister = isRegister;
            _message = message;
        }

    }


    /// <summary>
    /// Ядро программы: локальная база (SQLite), обращения к серверу, настройки компьютера и пользователя.
    /// Члены User*/UsersNotice*/Notebook*/Google* - в RealtyManagerUsers.cs.
    /// </summary>
    public partial class RealtyManager
    {
        #region Variable

        /// <summary>
        /// Created on first read of Instance; the constructor is private, so instances come only
        /// from inside this class.
        /// </summary>
        private static RealtyManager _instance;
        private static readonly object _instanceLock = new object();

        /// <summary>
        /// Guards _connection and every command built on it. Monitor locks are reentrant, so
        /// methods already holding it, such as DBCreateStructure, NoticeApplyUpdate and
        /// DBCreateConnectionAndCheck, can still call DBExecuteTable, DBGetSetting and the other
        /// helpers that lock it again.
        /// </summary>
        private readonly object _dbLock = new object();
        /// <summary>
        /// One connection for the process, opened on first use by DBConnection and then reused by
        /// every command and transaction.
        /// </summary>
        private SqliteConnection _connection;

        private RealtySettingCollection _settingCollection;
        private User _user;
        private Computer _computer;

        private RealtyService _service;
        private string _dataFolder;

        /// <summary> Версия встроенной структуры локальной базы; версии выше - скрипты сервера </summary>
        internal const int ClientBaseVersion = 1;

        /// <summary> Текст ячеек контактов и источника без платной версии (RealtyGridColumnTextPayInfo) </summary>
        internal const string PayInfoText = "Доступно в платной версии";

        #endregion

        #region Constructors

        /// <summary>
        /// User, Computer and the setting collection exist before any database or server call, so
        /// their properties can be read right after Instance.
        /// </summary>
        private RealtyManager()
        {
            _user = new User();
            _computer = new Computer();
            _settingCollection = new RealtySettingCollection();
        }

        #endregion

        #region Properties

        public static RealtyManager Instance
        {
            get
            {
                lock (_instanceLock)
                {
                    // The null check sits inside the lock, so two threads reading Instance at the
                    // same time still get the same object.
                    if (_instance == null)
                        _instance = new RealtyManager();
                    return _instance;
                }
            }
        }

        public RealtySettingCollection SettingCollection
        {
            get { return _settingCollection; }
        }

        public User User
        {
            get { return _user; }
        }

        public Computer Computer
        {
            get { return _computer; }
        }

        /// <summary> Прокси веб-сервиса; создается в ApplicationSetConfig </summary>
        internal RealtyService Service
        {
            get
            {
                // The first access builds the proxy from configuration; later accesses reuse it
                // until ApplicationSetConfig runs again and replaces it.
                if (_service == null)
                    ApplicationSetConfig();
                return _service;
            }
        }

        /// <summary> Папка данных программы (ApplicationData\RealtyPrices или REALTY_DATA_DIR) </summary>
        internal string DataFolder
        {
            get
            {
                if (_dataFolder == null)
                {
                    // Resolved once and cached: REALTY_DATA_DIR wins when set and non-empty,
                    // otherwise RealtyPrices under the user's ApplicationData folder. The folder
                    // is created on first use, so DBFileName, ComputerFileName and the update
                    // folder can rely on it existing.
                    string folder = Environment.GetEnvironmentVariable("REALTY_DATA_DIR");
                    if (String.IsNullOrEmpty(folder))
                        folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RealtyPrices");
                    if (!Directory.Exists(folder))
                        Directory.CreateDirectory(folder);
                    _dataFolder = folder;
                }
                return _dataFolder;
            }
        }

        /// <summary> Версия программы, передаваемая серверу </summary>
        internal string ProgramVersion
        {
            get { return RealtyCommonFunction.GetProgramVersion(); }
        }

        // Web calls pass Computer.Guid, Computer.Number (disk serial), User.Login and User.Password (hash bytes).

        #endregion

        #region Server helpers

        /// <summary>
        /// Ошибка, которую вернул сервер (ErrorType != 0), - RealtyException с его текстом и видом
        /// </summary>
        internal void CheckServerResult(BaseServerClass result)
        {
            // A null reply and a reply with any ErrorType other than None both raise
            // RealtyException; an empty server message falls back to a generic text while the
            // server's ErrorType is kept.
            if (result == null)
                throw new RealtyException("Сервер не вернул ответ!", RealtyExceptionType.Error);
            if (result.ErrorType != RealtyExceptionType.None)
                throw new RealtyException(String.IsNullOrEmpty(result.ErrorMessage) ? "Ошибка на сервере!" : result.ErrorMessage, result.ErrorType);
        }

        /// <summary> Таблицы из буфера сервера: Deflate(UTF-8 DataSet XML со схемой) </summary>
        internal DataSet ServerBufferToDataSet(byte[] buffer)
        {
            DataSet ds = new DataSet();
            // A null or empty buffer gives an empty DataSet rather than an error, so
            // NoticeApplyUpdate then finds no tables and only writes the version settings, plus
            // clearing notice on a full update.
            if (buffer == null || buffer.Length == 0)
                return ds;
            using (MemoryStream ms = new MemoryStream(buffer))
            using (DeflateStream deflate = new DeflateStream(ms, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(deflate, Encoding.UTF8))
            {
                // ReadSchema takes column types from the schema written with the data, so numbers
                // and dates come back typed rather than as strings.
                ds.ReadXml(reader, XmlReadMode.ReadSchema);
            }
            return ds;
        }

        /// <summary> Буфер для сервера из таблиц: Deflate(UTF-8 DataSet XML со схемой) </summary>
        internal byte[] DataSetToServerBuffer(DataSet ds)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // leaveOpen keeps ms usable after the compressor is disposed; the inner using
                // blocks must end before ToArray so the writer and compressor flush their last
                // bytes. UTF8Encoding(false) writes no byte-order mark. The format is the reverse
                // of ServerBufferToDataSet.
                using (DeflateStream deflate = new DeflateStream(ms, CompressionMode.Compress, true))
                using (StreamWriter writer = new StreamWriter(deflate, new UTF8Encoding(false)))
                {
                    ds.WriteXml(writer, XmlWriteMode.WriteSchema);
                }
                return ms.ToArray();
            }
        }

        #endregion

        #region DB helpers

        /// <summary> Путь к файлу локальной базы </summary>
        internal string DBFileName
        {
            get { return Path.Combine(DataFolder, "realty.db3"); }
        }

        /// <summary> Открытое соединение (вызывать под _dbLock) </summary>
        private SqliteConnection DBConnection
        {
            get
            {
                if (_connection == null)
                {
                    // The file lies in DataFolder; Version=3 selects the SQLite 3 format.
                    _connection = new SqliteConnection("Data Source=" + DBFileName + ";Version=3;");
                    _connection.Open();
                }
                return _connection;
            }
        }

        private SqliteCommand DBCreateCommand(string sql, object[] values)
        {
            // Each value binds to @p plus its index, so DBExecute with "@p0" and "@p1" and the
            // values key and null binds @p0 to key and @p1 to NULL, since null becomes DBNull. A
            // null array adds no parameters, which DBCreateStructure uses for its fixed
            // statements.
            SqliteCommand command = DBConnection.CreateCommand();
            command.CommandText = sql;
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.Add(new SqliteParameter("@p" + i.ToString(), values[i] ?? DBNull.Value));
            }
            return command;
        }

        /// <summary> Выборка; значения подставляются в параметры @p0, @p1, ... по порядку </summary>
        internal DataTable DBExecuteTable(string sql, params object[] values)
        {
            lock (_dbLock)
            {
                using (SqliteCommand command = DBCreateCommand(sql, values))
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    DataTable table = new DataTable();
                    // Column types come from the reader; a column whose type the provider cannot
                    // report becomes object.
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        Type type = reader.GetFieldType(i);
                        table.Columns.Add(reader.GetName(i), type ?? typeof(object));
                    }
                    // One buffer serves every row: Rows.Add copies the values into a new DataRow,
                    // so refilling the buffer for the next row does not alter rows already added.
                    object[] row = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            object value = reader.IsDBNull(i) ? DBNull.Value : reader.GetValue(i);
                            // SQLite stores a type per cell, so a cell can differ from its
                            // column's type; such cells go through DBConvert, and a cell that
                            // cannot be converted becomes DBNull instead of throwing.
                            if (value != DBNull.Value && value.GetType() != table.Columns[i].DataType)
                                value = DBConvert(value, table.Columns[i].DataType);
                            row[i] = value;
                        }
                        table.Rows.Add(row);
                    }
                    return table;
                }
            }
        }

        /// <summary> Команда без выборки; возвращает число измененных строк </summary>
        internal int DBExecute(string sql, params object[] values)
        {
            lock (_dbLock)
            {
                using (SqliteCommand command = DBCreateCommand(sql, values))
                    return command.ExecuteNonQuery();
            }
        }

        /// <summary> Первое значение выборки (null, если строк нет) </summary>
        internal object DBExecuteScalar(string sql, params object[] values)
        {
            lock (_dbLock)
            {
                using (SqliteCommand command = DBCreateCommand(sql, values))
                    return command.ExecuteScalar();
            }
        }

        private static object DBConvert(object value, Type type)
        {
            try
            {
                // Object columns take any value. Text into DateTime parses with the invariant
                // culture; text into bool is true only for "1" or "true" in any case, so "0" and
                // "yes" both give false. Everything else uses Convert.ChangeType, and any failure
                // returns DBNull.
                if (type == typeof(object)) return value;
                if (type == typeof(DateTime) && value is string)
                    return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
                if (type == typeof(bool) && value is string)
                    return (string)value == "1" || String.Equals((string)value, "true", StringComparison.OrdinalIgnoreCase);
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                return DBNull.Value;
            }
        }

        /// <summary> Значение настройки из таблицы setting (null, если его нет) </summary>
        internal string DBGetSetting(string key)
        {
            object value = DBExecuteScalar("SELECT value FROM setting WHERE key = @p0", key);
            // ExecuteScalar yields null when the key has no row and DBNull when its value is NULL;
            // both come back as null, which callers treat as not set.
            return value == null || value == DBNull.Value ? null : value.ToString();
        }

        /// <summary> Сохранить настройку в таблице setting </summary>
        internal void DBSetSetting(string key, string value)
        {
            // One row per key, because key is the table's primary key and INSERT OR REPLACE
            // overwrites the old row.
            DBExecute("INSERT OR REPLACE INTO setting (key, value) VALUES (@p0, @p1)", key, value);
        }

        #endregion

        #region DB structure

        /// <summary> Колонки объявления каталога с типами SQLite (INT - Int32, DECIMAL - Decimal, BIT - Boolean) </summary>
        internal static readonly string[,] NoticeColumns = new string[,]
        {
            {"IsFoto", "BIT"}, {"IsMap", "INT"}, {"Coordinates", "NVARCHAR"}, {"String_full", "NTEXT"},
            {"Source_Name", "NVARCHAR"}, {"Source_type", "NVARCHAR"}, {"Notice_ContactInfo", "NVARCHAR"}, {"String_url_offer", "NVARCHAR"},
            {"String_ModDate", "DATETIME"},
            {"String_Apartm", "NVARCHAR"}, {"String_Type_Bargain", "NVARCHAR"}, {"String_HouseType", "NVARCHAR"}, {"String_TimeRea", "NVARCHAR"},
            {"String_Balcony", "NVARCHAR"}, {"String_Bathroom", "NVARCHAR"}, {"String_Parking", "NVARCHAR"}, {"String_Electric", "NVARCHAR"},
            {"String_Gas", "NVARCHAR"}, {"String_Heating", "NVARCHAR"}, {"String_Water", "NVARCHAR"}, {"String_Sewage", "NVARCHAR"},
            {"String_Area_Size_Type", "NVARCHAR"}, {"String_Resort_Type", "NVARCHAR"},
            {"String_Is1", "NVARCHAR"}, {"String_Is2", "NVARCHAR"}, {"String_Is3", "NVARCHAR"},
            {"String_Is1_Type", "NVARCHAR"}, {"String_Is2_Type", "NVARCHAR"}, {"String_Is3_Type", "NVARCHAR"},
            {"String_Need1", "NVARCHAR"}, {"String_Need2", "NVARCHAR"}, {"String_Need3", "NVARCHAR"},
            {"String_Need1_Type", "NVARCHAR"}, {"String_Need2_Type", "NVARCHAR"}, {"String_Need3_Type", "NVARCHAR"},
            {"String_Metro", "NVARCHAR"}, {"String_HouseAdr", "NVARCHAR"}, {"String_House", "NVARCHAR"}, {"String_Block", "NVARCHAR"},
            {"String_Building", "NVARCHAR"}, {"String_Estate", "NVARCHAR"}, {"String_District", "NVARCHAR"}, {"String_Urban_District", "NVARCHAR"},
            {"String_Highway", "NVARCHAR"}, {"String_Region", "NVARCHAR"}, {"String_Town", "NVARCHAR"},
            {"String_line", "NVARCHAR"}, {"String_Time_All", "NVARCHAR"}, {"String_Floor_char", "NVARCHAR"}, {"String_Room_count_all", "NVARCHAR"},
            {"String_TotalArea", "NVARCHAR"}, {"String_LivArea", "NVARCHAR"}, {"String_KitArea", "NVARCHAR"}, {"String_area_size", "NVARCHAR"},
            {"String_Room_Count_Int", "INT"}, {"String_Room_Count_All_Int", "INT"}, {"String_Floor_Int", "INT"}, {"String_Floor_All_Int", "INT"},
            {"String_Time", "INT"}, {"String_Distance_From_Mkad", "INT"}, {"String_Price_Valuta", "INT"},
            {"String_TotalArea_int", "DECIMAL"}, {"String_LivArea_int", "DECIMAL"}, {"String_KitArea_int", "DECIMAL"},
            {"String_Area_Size_Int", "DECIMAL"}, {"String_Price_Int", "DECIMAL"},
            {"String_NewBuild", "BIT"}, {"String_Mortgage", "BIT"}, {"String_Telephony", "BIT"}, {"String_Internet", "BIT"}, {"String_Private", "BIT"},
            {"String_Price_Descr", "NVARCHAR"}, {"String_AddInf", "NTEXT"}
        };

        /// <summary> Справочники мест: таблица (id, name, name_seek[, ссылки]) </summary>
        private static readonly string[] LocationTables = new string[]
        {
            "moscow_metro", "moscow_district", "moscow_urban_district", "moscow_street", "mo_district", "mo_town", "mo_highway",
            "rf_region", "rf_oblast", "rf_town"
        };

        /// <summary> Полный текст структуры локальной базы </summary>
        private string[] GetCreateStructureCommands()
        {
            // Every statement uses IF NOT EXISTS, so running the list against an existing database
            // only adds missing tables; it does not add new columns to a table that already
            // exists.
            List<string> commands = new List<string>();
            // setting holds the key-value pairs read and written by DBGetSetting and DBSetSetting,
            // including schema_version, data_version and the saved computer options.
            commands.Add("CREATE TABLE IF NOT EXISTS setting (key NVARCHAR PRIMARY KEY, value NTEXT)");
            // reference_item holds every drop-down list, keyed by ref_id and item_id;
            // ReferencesGetByIDToText reads it.
            commands.Add("CREATE TABLE IF NOT EXISTS reference_item (ref_id INT, item_id INT, name NVARCHAR, sort INT, PRIMARY KEY (ref_id, item_id))");

            // notice_id is the primary key, which lets DBInsertRows with replace overwrite a
            // notice that arrives again. Both notice and users_notice then get the NoticeColumns
            // in the same order.
            StringBuilder notice = new StringBuilder("CREATE TABLE IF NOT EXISTS notice (notice_id INT PRIMARY KEY, rubr_id INT NOT NULL");
            // users_notice has its own autoincrement id and an optional link to a catalog
            // notice_id, plus contact columns that notice lacks.
            StringBuilder usersNotice = new StringBuilder("CREATE TABLE IF NOT EXISTS users_notice (UsersNotice_id INTEGER PRIMARY KEY AUTOINCREMENT, Rubr_id INT, Notice_id INT NULL, "
                + "UsersNotice_ServerID INT NULL, UsersNotice_State INT, UsersNotice_LocalCreateDate DATETIME, UsersNotice_LocalModDate DATETIME, "
                + "UsersNotice_Comment NVARCHAR, UsersNotice_SourceName NVARCHAR, UsersNotice_Url NVARCHAR, UsersNotice_EditLink NVARCHAR, "
                + "UsersNotice_ImageName NVARCHAR, UsersNotice_ImageData BLOB, String_Firm NVARCHAR, String_Email NVARCHAR, String_Web NVARCHAR, String_Phone NVARCHAR");
            for (int i = 0; i < NoticeColumns.GetLength(0); i++)
            {
                notice.Append(", " + NoticeColumns[i, 0] + " " + NoticeColumns[i, 1]);
                usersNotice.Append(", " + NoticeColumns[i, 0] + " " + NoticeColumns[i, 1]);
            }
            commands.Add(notice.Append(")").ToString());
            commands.Add("CREATE INDEX IF NOT EXISTS notice_rubr_id ON notice (rubr_id)");
            commands.Add(usersNotice.Append(")").ToString());

            foreach (string table in LocationTables)
            {
                // rf_oblast links to rf_region by region_id, and rf_town links to both; the RF
                // lookups filter on these columns. Other location tables get only id, name and
                // name_seek.
                string links = table == "rf_oblast" ? ", region_id INT" : table == "rf_town" ? ", region_id INT, oblast_id INT" : "";
                commands.Add("CREATE TABLE IF NOT EXISTS " + table + " (id INT PRIMARY KEY, name NVARCHAR, name_seek NVARCHAR" + links + ")");
            }
            // Link tables for street, metro, district and town relations; they have no keys, so
            // NoticeApplyUpdate empties them before refilling.
            commands.Add("CREATE TABLE IF NOT EXISTS moscow_street_metro (street_id INT, metro_id INT)");
            commands.Add("CREATE TABLE IF NOT EXISTS moscow_street_district (street_id INT, district_id INT)");
            commands.Add("CREATE TABLE IF NOT EXISTS moscow_street_urban_district (street_id INT, urban_district_id INT)");
            commands.Add("CREATE TABLE IF NOT EXISTS mo_town_district (town_id INT, district_id INT)");

            commands.Add("CREATE TABLE IF NOT EXISTS notebook (Notebook_id INTEGER PRIMARY KEY AUTOINCREMENT, notice_id INT, Rubr_Name NVARCHAR, "
                + "String_full NTEXT, Notebook_descr NVARCHAR, create_date DATETIME)");
            // rubric_filter keeps one row per filter condition, written and read back by the
            // rubric filter methods.
            commands.Add("CREATE TABLE IF NOT EXISTS rubric_filter (rubr_id INT, tab_pos INT, cond_pos INT, column_name NVARCHAR, operation NVARCHAR, "
                + "rus_name NVARCHAR, value_type NVARCHAR, value NTEXT)");
            return commands.ToArray();
        }

        /// <summary> Все таблицы структуры (для полной перезагрузки) </summary>
        private string[] GetStructureTables()
        {
            // Names are lowercase so NoticeApplyUpdate can match them against the server table
            // names it lowercases; the user tables are listed too, and that method excludes them
            // by name.
            List<string> tables = new List<string>(new string[] { "setting", "reference_item", "notice", "users_notice", "notebook", "rubric_filter",
                "moscow_street_metro", "moscow_street_district", "moscow_street_urban_district", "mo_town_district" });
            tables.AddRange(LocationTables);
            return tables.ToArray();
        }

        /// <summary>
        /// Создать недостающие таблицы, выполнить скрипт структуры сервера и записать версию структуры одной транзакцией;
        /// full - сначала удалить все таблицы, кроме таблиц пользователя
        /// </summary>
        private void DBCreateStructure(string script, int baseVersion, bool full)
        {
            // Runs under _dbLock with one transaction, so the tables, the server script and the
            // new schema_version are written together; an exception before Commit leaves nothing
            // committed. The lock is reentrant, so DBGetUpdate can call this while already holding
            // it.
            lock (_dbLock)
            {
                using (SqliteTransaction transaction = DBConnection.BeginTransaction())
                {
                    if (full)
                    {
                        // With full, every ordinary table except setting, users_notice, notebook
                        // and rubric_filter is dropped; the CREATE list that follows rebuilds them
                        // empty, so catalog and reference data must be loaded again.
                        foreach (DataRow table in DBExecuteTable("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' "
                            + "AND name NOT IN ('setting', 'users_notice', 'notebook', 'rubric_filter')").Rows)
                            DBExecuteInTransaction(transaction, "DROP TABLE " + table[0]);
                    }
                    foreach (string sql in GetCreateStructureCommands())
                    {
                        using (SqliteCommand command = DBCreateCommand(sql, null))
                        {
                            command.Transaction = transaction;
                            command.ExecuteNonQuery();
                        }
                    }
                    // A blank script is skipped; otherwise the whole script text runs as one
                    // command inside the transaction.
                    if (script.Trim().Length > 0)
                        DBExecuteInTransaction(transaction, script);
                    // schema_version is written in the same transaction as the structure, so
                    // DBCreateConnectionAndCheck cannot read a version whose structure was not
                    // committed.
                    using (SqliteCommand command = DBCreateCommand("INSERT OR REPLACE INTO setting (key, value) VALUES ('schema_version', @p0)",
                        new object[] { baseVersion.ToString(CultureInfo.InvariantCulture) }))
                    {
                        command.Transaction = transaction;
                        command.ExecuteNonQuery();
                    }
                    transaction.Commit();
                }
            }
            // Computer.BaseVersion changes only after Commit has returned.
            _computer.SetBaseVersion(baseVersion);
        }

        #endregion

        #region Variable (work)

        /// <summary> Структура локальной базы создана и известна </summary>
        private bool _structureReady;

        /// <summary> Сервер в последний раз требовал полной загрузки данных </summary>
        private bool _needUpdateAllData;

        /// <summary> Блокировка обновления данных (фоновая проверка его пропускает) </summary>
        private readonly object _updateLock = new object();
        /// <summary>
        /// Guards creation of _backGroundTimer in BackGroundWorkStart and its rescheduling in
        /// ComputerSaveUpdateProperties.
        /// </summary>
        private readonly object _backGroundLock = new object();
        /// <summary>
        /// Created once; its period comes from BackGroundPeriod at creation and at each reschedule.
        /// </summary>
        private System.Threading.Timer _backGroundTimer;

        /// <summary>
        /// Items per reference id, filled lazily by ReferencesGetByIDToText. All access locks the
        /// dictionary itself; DBGetUpdate and NoticeGetUpdate clear it after a successful run so
        /// the lists follow the new data.
        /// </summary>
        private readonly Dictionary<int, DorlarenItem[]> _referenceCache = new Dictionary<int, DorlarenItem[]>();

        /// <summary>
        /// Each thread sees its own copy. Methods set it just around a service call and clear it
        /// afterwards, so progress events raised on that thread reach that thread's progress form;
        /// an event raised on another thread finds null and is dropped.
        /// </summary>
        [ThreadStatic]
        private static DorlarenProcessDataSupportClass _progressSupportClass;

        /// <summary>
        /// The argument is the server's NeedUpdateAll answer from the last background check.
        /// </summary>
        public delegate void BackGroundWorker(bool needUpdateAllData);

        /// <summary> Событие фоновой проверки новых данных (поднимается из фонового потока) </summary>
        public event BackGroundWorker BackGroundWorkerEvent;

        #endregion

        #region Application

        /// <summary>
        /// Настройки соединения: адрес сервиса из REALTY_SERVICE_URL, иначе appSettings RealtyServiceUrl, иначе 127.0.0.1:8095
        /// </summary>
        public void ApplicationSetConfig()
        {
            string url = Environment.GetEnvironmentVariable("REALTY_SERVICE_URL");
            if (String.IsNullOrEmpty(url))
                url = ConfigurationManager.AppSettings["RealtyServiceUrl"];
            if (String.IsNullOrEmpty(url))
                url = "http://127.0.0.1:8095/RealtyService.asmx";

            RealtyService service = new RealtyService(url);
            // Загрузка данных, структуры и программы идет долго
            service.Timeout = 600000;
            // Every proxy built here reports download progress through ServiceRecivingProgress.
            service.RecivingProgress += new RealtyService.ProgressHandler(ServiceRecivingProgress);
            _service = service;
        }

        /// <summary> Прогресс получения ответа сервера - на форму текущего потока </summary>
        private void ServiceRecivingProgress(object sender, ExchangeProgressArgs e)
        {
            // Read once into a local so the null check and the Report call use the same object.
            DorlarenProcessDataSupportClass supportClass = _progressSupportClass;
            if (supportClass != null)
                supportClass.Report(supportClass.ProcessText, DorlarenProcessImageType.NetworkDataProcess, DormevanProgressType.Progress, e.PercentsComplete);
        }

        public RealtyReturnProgramUpdateInfoValue ApplicationGetVersionInfo()
        {
            // Sends the running program version; the server decides IsNewVersion, and the reply is
            // copied into a read-only struct.
            ProgramVersionInfo info = Service.GetProgramVersionsInfo(ProgramVersion);
            CheckServerResult(info);
            return new RealtyReturnProgramUpdateInfoValue(info.IsNewVersion, info.Version, info.Description);
        }

        /// <summary> Загрузить обновление программы в папку update </summary>
        public object ApplicationGetData(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Set for the whole download so progress reaches supportClass; finally clears it even
            // when the call or the file write fails.
            _progressSupportClass = supportClass;
            try
            {
                ProgramData data = Service.GetProgramUpdate();
                CheckServerResult(data);
                // The update folder is created on demand under DataFolder.
                string folder = Path.Combine(DataFolder, "update");
                if (!Directory.Exists(folder))
                    Directory.CreateDirectory(folder);
                // Path.GetFileName keeps only the last segment of the server's name, e.g.
                // "x/setup.exe" becomes "setup.exe"; with no name the file is RealtyUpdate_
                // followed by the version. A null buffer writes an empty file, and an existing
                // file of the same name is overwritten.
                string fileName = String.IsNullOrEmpty(data.FileName) ? "RealtyUpdate_" + data.Version : Path.GetFileName(data.FileName);
                File.WriteAllBytes(Path.Combine(folder, fileName), data.Buffer ?? new byte[0]);
            }
            finally
            {
                _progressSupportClass = null;
            }
            return null;
        }

        /// <summary> Отправить сообщение об ошибке: param = {message, innerMessage} </summary>
        public object ApplicationSetError(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Missing or null entries become empty strings, so a call with no params still sends a
            // report.
            string message = param.Length > 0 && param[0] != null ? param[0].ToString() : String.Empty;
            string innerMessage = param.Length > 1 && param[1] != null ? param[1].ToString() : String.Empty;
            // The report carries the computer identity and program version with the two texts; a
            // server error raises RealtyException.
            CheckServerResult(Service.SetError(Computer.Guid, Computer.Number, message, innerMessage, ProgramVersion));
            return null;
        }

        /// <summary> Сохраненные фильтры закладок рубрики: param = {RealtyRubricaItem} </summary>
        public object ApplicationGetDorlarenDataFilterFromRubrica(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            RealtyRubricaItem rubrica = (RealtyRubricaItem)param[0];
            // Rows come back sorted by tab position, then condition position. Each change of
            // tab_pos starts a new filter, so positions 0, 0, 2 give two filters; gaps in
            // numbering create no empty filter, and a filter saved with no conditions is not
            // recreated.
            DataTable table = DBExecuteTable("SELECT tab_pos, column_name, operation, rus_name, value_type, value FROM rubric_filter "
                + "WHERE rubr_id = @p0 ORDER BY tab_pos, cond_pos", rubrica.ID);

            List<DorlarenDataFilter> filters = new List<DorlarenDataFilter>();
            int tabPos = int.MinValue;
            DorlarenDataFilter filter = null;
            foreach (DataRow row in table.Rows)
            {
                int pos = Convert.ToInt32(row["tab_pos"]);
                if (filter == null || pos != tabPos)
                {
                    filter = new DorlarenDataFilter();
                    filters.Add(filter);
                    tabPos = pos;
                }
                // The operation is stored by enum name; a name the enum does not have makes
                // Enum.Parse throw and the whole load fails.
                DorlarenFilterOperation operation = (DorlarenFilterOperation)Enum.Parse(typeof(DorlarenFilterOperation), row["operation"].ToString());
                filter.AddFilter(row["column_name"].ToString(), FilterValueFromText(row["value_type"].ToString(), row["value"].ToString()),
                    operation, row["rus_name"] == DBNull.Value ? null : row["rus_name"].ToString());
            }
            return filters.ToArray();
        }

        /// <summary> Заменить сохраненные фильтры рубрики: param = {RealtyRubricaItem, DorlarenDataFilter[]} </summary>
        public object ApplicationSaveDorlarenDataFilterFromRubrica(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            RealtyRubricaItem rubrica = (RealtyRubricaItem)param[0];
            DorlarenDataFilter[] filters = (DorlarenDataFilter[])param[1];
            // Delete and inserts share one transaction under _dbLock, so a rubric's filters are
            // replaced as a whole. The filter index becomes tab_pos and the condition index
            // cond_pos, the order the loader regroups by. A null array just deletes the rubric's
            // filters.
            lock (_dbLock)
            {
                using (SqliteTransaction transaction = DBConnection.BeginTransaction())
                {
                    DBExecuteInTransaction(transaction, "DELETE FROM rubric_filter WHERE rubr_id = @p0", rubrica.ID);
                    for (int i = 0; filters != null && i < filters.Length; i++)
                    {
                        for (int j = 0; j < filters[i].Count; j++)
                        {
                            DorlarenDataFilterValue value = filters[i][j];
                            string valueType;
                            string valueText = FilterValueToText(value.Value, out valueType);
                            DBExecuteInTransaction(transaction, "INSERT INTO rubric_filter (rubr_id, tab_pos, cond_pos, column_name, operation, rus_name, value_type, value) "
                                + "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                                rubrica.ID, i, j, value.ColumnName, value.FilterOperation.ToString(), value.ColumnRusName, valueType, valueText);
                        }
                    }
                    transaction.Commit();
                }
            }
            return null;
        }

        /// <summary>
        /// Joins array items in stored filter values; FilterValueFromText splits on every
        /// occurrence of it.
        /// </summary>
        private const char FilterArraySeparator = '\u001F';

        /// <summary> Значение условия фильтра в текст (инвариантная культура), тип - по имени </summary>
        private static string FilterValueToText(object value, out string valueType)
        {
            // Nulls are tagged DBNull with empty text. Any array other than string[] is tagged
            // object[], with items written in the invariant culture, so object[] {1, "a"} reads
            // back as object[] {"1", "a"}: item types are not kept. Other values are tagged with
            // their full type name, e.g. 5.5m gives System.Decimal and "5.5"; dates use the
            // round-trip "o" format.
            if (value == null || value == DBNull.Value)
            {
                valueType = "DBNull";
                return String.Empty;
            }
            if (value is Array)
            {
                valueType = value is string[] ? "string[]" : "object[]";
                List<string> items = new List<string>();
                foreach (object item in (Array)value)
                    items.Add(Convert.ToString(item, CultureInfo.InvariantCulture));
                return String.Join(FilterArraySeparator.ToString(), items.ToArray());
            }
            valueType = value.GetType().FullName;
            if (value is DateTime)
                return ((DateTime)value).ToString("o", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static object FilterValueFromText(string valueType, string text)
        {
            // Reverses FilterValueToText by tag. Empty text gives an empty array, so an array
            // holding a single empty string comes back empty. Type names that Type.GetType cannot
            // resolve fall back to string.
            switch (valueType)
            {
                case "DBNull":
                    return DBNull.Value;
                case "string[]":
                    return text.Length == 0 ? new string[0] : text.Split(FilterArraySeparator);
                case "object[]":
                    string[] items = text.Length == 0 ? new string[0] : text.Split(FilterArraySeparator);
                    object[] result = new object[items.Length];
                    Array.Copy(items, result, items.Length);
                    return result;
                case "System.DateTime":
                    // RoundtripKind restores the DateTimeKind that the "o" format recorded.
                    return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
                default:
                    return Convert.ChangeType(text, Type.GetType(valueType) ?? typeof(string), CultureInfo.InvariantCulture);
            }
        }

        /// <summary> Запомнить тариф подписки, ожидающий оплаты: param = {tariffId} </summary>
        public object ApplicationSavePaySubscription(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Stored under pending_pay_tariff, overwriting any earlier pending tariff;
            // ApplicationDeletePaySubscription removes that key.
            DBSetSetting("pending_pay_tariff", Convert.ToString(param[0], CultureInfo.InvariantCulture));
            return null;
        }

        public object ApplicationDeletePaySubscription(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DBExecute("DELETE FROM setting WHERE key = 'pending_pay_tariff'");
            return null;
        }

        /// <summary>
        /// Адрес страницы оплаты на сайте сервиса: param = {decimal price, int method}
        /// (appSettings RealtyPayUrl или Pay.aspx рядом с адресом сервиса)
        /// </summary>
        public object ApplicationGetUrlForPay(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // param must hold the price and the method in this order; each is converted from
            // whatever object the caller passed.
            decimal price = Convert.ToDecimal(param[0]);
            int method = Convert.ToInt32(param[1]);
            string url = ConfigurationManager.AppSettings["RealtyPayUrl"];
            if (String.IsNullOrEmpty(url))
            {
                Uri serviceUri = new Uri(Service.Url);
                url = new Uri(serviceUri, "Pay.aspx").ToString();
            }
            // The sum always has two decimals and a dot, e.g. 1500 gives 1500.00; the login is
            // URL-encoded and a null login sends an empty value.
            return url + "?sum=" + price.ToString("0.00", CultureInfo.InvariantCulture)
                + "&method=" + method.ToString(CultureInfo.InvariantCulture)
                + "&guid=" + Computer.Guid.ToString()
                + "&login=" + HttpUtility.UrlEncode(User.Login ?? String.Empty);
        }

        #endregion

        #region Computer

        /// <summary> Файл параметров компьютера (Guid) вне базы </summary>
        private string ComputerFileName
        {
            get { return Path.Combine(DataFolder, "computer.id"); }
        }

        /// <summary> Guid компьютера (создается один раз и хранится в папке данных) и серийный номер диска </summary>
        public void ComputerSetLocalParameter()
        {
            // The Guid is read from computer.id when it holds text; a missing or blank file makes
            // a new Guid that is written back, so later runs reuse it. Text that is not a Guid
            // makes the Guid constructor throw.
            Guid guid = Guid.Empty;
            if (File.Exists(ComputerFileName))
            {
                string text = File.ReadAllText(ComputerFileName).Trim();
                if (text.Length > 0)
                    guid = new Guid(text);
            }
            if (guid == Guid.Empty)
            {
                guid = Guid.NewGuid();
                File.WriteAllText(ComputerFileName, guid.ToString());
            }
            _computer.SetGuid(guid);
            _computer.SetHDDNumber(RealtyHDDNumber.getHDDSerialNumber());
        }

        /// <summary> Проверка лицензии компьютера: "" - все в порядке, иначе текст предупреждения </summary>
        public string ComputerCheckRegistration()
        {
            // Returns empty only when the reply exists, says registered and carries no error;
            // otherwise the server's message is returned, and a null reply or one without a
            // message gives the default demo-mode warning.
            ComputerRegistrationInfo info = Service.CheckComputerRegistration(Computer.Guid, Computer.Number, ProgramVersion);
            if (info != null && info.IsRegister && info.ErrorType == RealtyExceptionType.None)
                return String.Empty;
            if (info != null && !String.IsNullOrEmpty(info.ErrorMessage))
                return info.ErrorMessage;
            return "Компьютер не зарегистрирован! Программа работает в демонстрационном режиме.";
        }

        /// <summary> Период лицензии и тарифы с сервера </summary>
        public object ComputerGetInfo(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Two calls: the license period first, then the tariffs. The tariff list on Computer
            // is cleared before refilling so it matches the server's list; a null list leaves it
            // empty.
            ComputerInfo info = Service.GetComputerInfo(Computer.Guid, Computer.Number);
            CheckServerResult(info);
            _computer.SetComputerInfo(info.BeginDate, info.EndDate);

            TariffInfo tariff = Service.GetComputerTariff();
            CheckServerResult(tariff);
            _computer.TariffClear();
            if (tariff.Tariffs != null)
            {
                foreach (TariffItem item in tariff.Tariffs)
                    _computer.TariffAdd(item.ID, item.Text, item.Price);
            }
            return null;
        }

        /// <summary> Сохраненные настройки компьютера: автозаполнение, автопроверка, курсы, версии </summary>
        public void ComputerSetLocalPropertiesAndCurs()
        {
            // Without a known structure the method returns and Computer keeps its current values.
            if (!_structureReady)
                return;
            _computer.SetAutoFillValues(DBGetSetting("autofill_company") ?? String.Empty, DBGetSetting("autofill_email") ?? String.Empty,
                DBGetSetting("autofill_web") ?? String.Empty, DBGetSetting("autofill_phone") ?? String.Empty);

            string check = DBGetSetting("auto_update_check");
            string interval = DBGetSetting("auto_update_interval");
            // A missing setting keeps the Computer's current value; a stored check flag is true
            // only for "1". A stored interval that is not an integer makes int.Parse throw.
            _computer.SetAutoUpdateValues(check == null ? Computer.AutoUpdateCheck : check == "1",
                interval == null ? Computer.AutoUpdateInterval : int.Parse(interval, CultureInfo.InvariantCulture));

            string usd = DBGetSetting("curs_usd");
            string eur = DBGetSetting("curs_eur");
            // Rates are applied only when both are stored.
            if (usd != null && eur != null)
                _computer.SetCurs(decimal.Parse(usd, CultureInfo.InvariantCulture), decimal.Parse(eur, CultureInfo.InvariantCulture));

            string dataVersion = DBGetSetting("data_version");
            // A missing data_version counts as 0, and the full flag is true only when full_version
            // is "1".
            _computer.SetDataVersion(dataVersion == null ? 0 : int.Parse(dataVersion, CultureInfo.InvariantCulture), DBGetSetting("full_version") == "1");
            _computer.SetNoticeCount(Convert.ToInt32(DBExecuteScalar("SELECT COUNT(*) FROM notice")));
        }

        /// <summary> Курсы валют с сервера </summary>
        public void ComputerGetCursOnLine()
        {
            CursInfo curs = Service.GetCurs();
            CheckServerResult(curs);
            // Rates are taken only when both are positive; otherwise the current rates stay.
            if (curs.USD > 0 && curs.EUR > 0)
                _computer.SetCurs(curs.USD, curs.EUR);
        }

        public void ComputerSaveCurs()
        {
            // Written with the invariant culture so decimal.Parse in
            // ComputerSetLocalPropertiesAndCurs reads them back on any locale.
            DBSetSetting("curs_usd", Computer.USDCurs.ToString(CultureInfo.InvariantCulture));
            DBSetSetting("curs_eur", Computer.EURCurs.ToString(CultureInfo.InvariantCulture));
        }

        public void ComputerSaveUpdateProperties(bool autoUpdateCheck, int autoUpdateInterval)
        {
            _computer.SetAutoUpdateValues(autoUpdateCheck, autoUpdateInterval);
            DBSetSetting("auto_update_check", autoUpdateCheck ? "1" : "0");
            DBSetSetting("auto_update_interval", autoUpdateInterval.ToString(CultureInfo.InvariantCulture));
            // A running timer gets the new period for both the next tick and later ones; before
            // BackGroundWorkStart there is no timer and only the values are saved.
            lock (_backGroundLock)
            {
                if (_backGroundTimer != null)
                    _backGroundTimer.Change(BackGroundPeriod, BackGroundPeriod);
            }
        }

        public void ComputerSaveAutoFillProperties(string company, string email, string web, string phone)
        {
            _computer.SetAutoFillValues(company, email, web, phone);
            DBSetSetting("autofill_company", company);
            DBSetSetting("autofill_email", email);
            DBSetSetting("autofill_web", web);
            DBSetSetting("autofill_phone", phone);
        }

        #endregion

        #region DB

        /// <summary> Открыть (создать) локальную базу; false - структуры нет </summary>
        public bool DBCreateConnectionAndCheck()
        {
            // Reading DBConnection opens the file, and _structureReady is reset first so a failed
            // check leaves it false. No schema_version row means no structure; a SqliteException,
            // such as a missing setting table, also returns false, while other errors propagate.
            lock (_dbLock)
            {
                SqliteConnection connection = DBConnection;
                _structureReady = false;
                try
                {
                    string version = DBGetSetting("schema_version");
                    if (version == null)
                        return false;
                    _computer.SetBaseVersion(int.Parse(version, CultureInfo.InvariantCulture));
                    _structureReady = true;
                    return true;
                }
                catch (SqliteException)
                {
                    return false;
                }
            }
        }

        /// <summary> На сервере есть структура базы новее версии Computer.BaseVersion </summary>
        public bool DBGetNeedUpdateInfo()
        {
            // Sends the current base version; the server decides whether a newer structure exists.
            NeedUpdateInfo info = Service.GetBaseNeedUpdateInfo(Computer.Guid, Computer.Number, Computer.BaseVersion);
            CheckServerResult(info);
            return info.NeedUpdate;
        }

        /// <summary>
        /// Обновить структуру базы скриптами сервера от текущей версии: param = {bool full};
        /// full - пересоздать все таблицы, кроме таблиц пользователя, от версии 1 и загружать данные заново
        /// </summary>
        public object DBGetUpdate(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // A full update asks for scripts from ClientBaseVersion, so the structure is rebuilt
            // from the first version instead of the current one.
            bool full = param.Length > 0 && Convert.ToBoolean(param[0]);
            supportClass.Report("Обновление структуры базы данных", DorlarenProcessImageType.LocalDataProcess, DormevanProgressType.Progress, 0);
            try
            {
                _progressSupportClass = supportClass;
                UpdatedBase data = Service.GetBaseUpdate(Computer.Guid, Computer.Number, full ? ClientBaseVersion : Computer.BaseVersion);
                // Cleared right after the download so later database work reports nothing through
                // it.
                _progressSupportClass = null;
                CheckServerResult(data);
                string script;
                // The buffer is a Deflate-compressed UTF-8 script; it is read whole before any
                // database work starts.
                using (StreamReader reader = new StreamReader(new DeflateStream(new MemoryStream(data.Buffer), CompressionMode.Decompress), Encoding.UTF8))
                    script = reader.ReadToEnd();
                lock (_dbLock)
                {
                    DBCreateStructure(script, data.BaseNumber, full);
                    // After a full rebuild the catalog tables are empty, so data_version drops to
                    // 0 and the next NoticeGetUpdate is forced to load everything.
                    if (full)
                    {
                        DBSetSetting("data_version", "0");
                        _computer.SetDataVersion(0, false);
                        _needUpdateAllData = true;
                    }
                    _structureReady = true;
                }
            }
            catch (Exception ex)
            {
                // RealtyException from the server passes through unchanged; any other error is
                // wrapped in a RealtyException with a generic message.
                if (ex is RealtyException)
                    throw;
                throw new RealtyException("Ошибка при обновлении структуры базы данных!", ex);
            }
            finally
            {
                _progressSupportClass = null;
            }
            // Reached only on success; clearing the cache makes reference lists reload from the
            // new tables.
            lock (_referenceCache)
                _referenceCache.Clear();
            supportClass.Report("Обновление структуры базы данных", DorlarenProcessImageType.LocalDataProcess, DormevanProgressType.Progress, 100);
            return null;
        }

        /// <summary> Команда внутри транзакции (вызывать под _dbLock) </summary>
        private int DBExecuteInTransaction(SqliteTransaction transaction, string sql, params object[] values)
        {
            // Binds the command to the caller's transaction; the caller holds _dbLock and owns the
            // transaction.
            using (SqliteCommand command = DBCreateCommand(sql, values))
            {
                command.Transaction = transaction;
                return command.ExecuteNonQuery();
            }
        }

        /// <summary> Колонки таблицы базы (в нижнем регистре -> имя) </summary>
        private Dictionary<string, string> DBGetTableColumns(string table)
        {
            // Case-insensitive keys map a server column name to the local spelling, e.g. a server
            // column NOTICE_ID finds notice_id.
            Dictionary<string, string> columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            DataTable info = DBExecuteTable("PRAGMA table_info(" + table + ")");
            foreach (DataRow row in info.Rows)
                columns[row["name"].ToString()] = row["name"].ToString();
            return columns;
        }

        #endregion

        #region Notice

        /// <summary> Типы чисел форм поиска рубрик (RealtyNumberBox.NumberBoxType: Int - int, BigInt - long, Decimal - decimal) </summary>
        private static readonly Dictionary<int, string[,]> FindColumnTypes = new Dictionary<int, string[,]>()
        {
            {100010, new string[,] {{"String_Floor_All_Int", "decimal"}, {"String_Floor_Int", "decimal"}, {"String_KitArea_int", "decimal"}, {"String_LivArea_int", "decimal"}, {"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_Room_Count_All_Int", "decimal"}, {"String_Room_Count_Int", "decimal"}, {"String_Time", "decimal"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "decimal"}}},
            {100020, new string[,] {{"String_Floor_All_Int", "int"}, {"String_Floor_Int", "int"}, {"String_KitArea_int", "decimal"}, {"String_LivArea_int", "decimal"}, {"String_Price_int_eur", "long"}, {"String_Price_int_rub", "long"}, {"String_Price_int_usd", "long"}, {"String_Room_Count_All_Int", "int"}, {"String_Room_Count_Int", "int"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "int"}}},
            {100031, new string[,] {{"String_Area_Size_Int", "decimal"}, {"String_Distance_From_Mkad", "int"}, {"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "int"}}},
            {100032, new string[,] {{"notice_id", "int"}}},
            {100041, new string[,] {{"String_Floor_All_Int", "int"}, {"String_Floor_Int", "int"}, {"String_KitArea_int", "decimal"}, {"String_LivArea_int", "decimal"}, {"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_Room_Count_All_Int", "int"}, {"String_Room_Count_Int", "int"}, {"String_Time", "int"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "int"}}},
            {100042, new string[,] {{"String_Floor_All_Int", "int"}, {"String_Floor_Int", "int"}, {"String_KitArea_int", "decimal"}, {"String_LivArea_int", "decimal"}, {"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_Room_Count_All_Int", "int"}, {"String_Room_Count_Int", "int"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "int"}}},
            {100043, new string[,] {{"String_Area_Size_Int", "int"}, {"String_Distance_From_Mkad", "long"}, {"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_TotalArea_int", "int"}, {"notice_id", "long"}}},
            {100051, new string[,] {{"String_Floor_All_Int", "int"}, {"String_Floor_Int", "int"}, {"String_KitArea_int", "decimal"}, {"String_LivArea_int", "decimal"}, {"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_Room_Count_All_Int", "int"}, {"String_Room_Count_Int", "int"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "int"}}},
            {100052, new string[,] {{"String_Area_Size_Int", "decimal"}, {"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "int"}}},
            {100060, new string[,] {{"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"notice_id", "int"}}},
            {100071, new string[,] {{"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_Time", "decimal"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "decimal"}}},
            {100072, new string[,] {{"String_Distance_From_Mkad", "int"}, {"String_Price_int_eur", "long"}, {"String_Price_int_rub", "long"}, {"String_Price_int_usd", "long"}, {"String_TotalArea_int", "decimal"}, {"notice_id", "int"}}},
            {100073, new string[,] {{"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_TotalArea_int", "int"}, {"notice_id", "long"}}},
            {100074, new string[,] {{"String_TotalArea_int", "int"}, {"notice_id", "long"}}},
            {100080, new string[,] {{"notice_id", "int"}}},
            {100091, new string[,] {{"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_TotalArea_int", "int"}, {"notice_id", "long"}}},
            {100092, new string[,] {{"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_TotalArea_int", "int"}}},
            {100093, new string[,] {{"String_Price_int_eur", "decimal"}, {"String_Price_int_rub", "decimal"}, {"String_Price_int_usd", "decimal"}, {"String_TotalArea_int", "int"}, {"notice_id", "long"}}}
        };


        /// <summary> Листовые рубрики </summary>
        private List<RealtyRubricaItem> GetLeafRubrics()
        {
            // Leaf rubrics are those with IsParent false; counts and update checks work only on
            // these.
            List<RealtyRubricaItem> result = new List<RealtyRubricaItem>();
            RealtyRubrica rubrica = SettingCollection.RubricaCollectionList.Rubrica;
            for (int i = 0; i < rubrica.Count; i++)
            {
                if (!rubrica[i].IsParent)
                    result.Add(rubrica[i]);
            }
            return result;
        }

        /// <summary> Число объявлений в каждой рубрике и всего (по локальной базе) </summary>
        public object NoticeGetRubricaCount(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            Dictionary<int, int> counts = new Dictionary<int, int>();
            int total = 0;
            // Counts come from the database only when the structure is ready; otherwise every leaf
            // shows 0 and the total is 0. The total sums every rubr_id in notice, including ids
            // outside the rubric tree, so it can exceed the sum of the leaf counts.
            if (_structureReady)
            {
                DataTable table = DBExecuteTable("SELECT rubr_id, COUNT(*) AS cnt FROM notice GROUP BY rubr_id");
                foreach (DataRow row in table.Rows)
                {
                    int count = Convert.ToInt32(row["cnt"]);
                    counts[Convert.ToInt32(row["rubr_id"])] = count;
                    total += count;
                }
            }
            foreach (RealtyRubricaItem item in GetLeafRubrics())
            {
                int count;
                item.NoticeCount = counts.TryGetValue(item.ID, out count) ? count : 0;
            }
            _computer.SetNoticeCount(total);
            return null;
        }

        /// <summary> Запрос к серверу о новых данных; заполняет NewNoticeCount рубрик </summary>
        private NeedUpdateInfo NoticeCheckServer()
        {
            List<RealtyRubricaItem> rubrics = GetLeafRubrics();
            int[] ids = new int[rubrics.Count];
            for (int i = 0; i < rubrics.Count; i++)
                ids[i] = rubrics[i].ID;

            // The server answers per rubric in the order of ids; counts are matched by index, and
            // a short or null array leaves the rest at 0. The NeedUpdateAll answer is stored so
            // the next NoticeGetUpdate becomes a full load.
            NeedUpdateInfo info = Service.GetDataNeedUpdateInfo(Computer.Guid, Computer.Number, Computer.DataVersion, ids);
            CheckServerResult(info);
            for (int i = 0; i < rubrics.Count; i++)
                rubrics[i].NewNoticeCount = info.RubrCounts != null && i < info.RubrCounts.Length ? info.RubrCounts[i] : 0;
            _needUpdateAllData = info.NeedUpdateAll;
            return info;
        }

        public object NoticeGetNeedUpdateInfo(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            NeedUpdateInfo info = NoticeCheckServer();
            return new RealtyReturnDataUpdateInfoValue(info.NeedUpdateAll || info.Count > 0, info.Count, info.NeedUpdateAll);
        }

        /// <summary> Загрузить изменения данных с сервера: param = {bool full} </summary>
        public object NoticeGetUpdate(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            lock (_updateLock)
            {
                // The update lock is held for the whole update, so BackGroundWorkTick skips its
                // check meanwhile. The load is full when the caller asks for it or when the last
                // server check flagged it.
                bool full = (param.Length > 0 && Convert.ToBoolean(param[0])) || _needUpdateAllData;
                try
                {
                    _progressSupportClass = supportClass;
                    supportClass.Report("Загрузка данных", DorlarenProcessImageType.NetworkDataProcess, DormevanProgressType.Progress, 0);
                    UpdatedData data = Service.GetDataUpdate(Computer.Guid, Computer.Number, full, Computer.DataVersion);
                    _progressSupportClass = null;
                    CheckServerResult(data);

                    supportClass.Report("Сохранение данных", DorlarenProcessImageType.LocalDataProcess, DormevanProgressType.Moving);
                    DataSet ds = ServerBufferToDataSet(data.Buffer);
                    // Either side can make it full: the server may send a full package even for an
                    // incremental request.
                    NoticeApplyUpdate(ds, data.IsFullUpdate || full, data.DataVersion, data.FullVersion);

                    // Versions and the flag change only after the package was committed; a failure
                    // leaves the old version so the same update can be requested again.
                    _computer.SetDataVersion(data.DataVersion, data.FullVersion);
                    _needUpdateAllData = false;
                    lock (_referenceCache)
                        _referenceCache.Clear();
                    // Counts are recomputed from the new data, and the per-rubric new counts reset
                    // to 0 since those records are now stored.
                    NoticeGetRubricaCount(supportClass);
                    foreach (RealtyRubricaItem item in GetLeafRubrics())
                        item.NewNoticeCount = 0;
                }
                catch (Exception ex)
                {
                    if (ex is RealtyException)
                        throw;
                    throw new RealtyException("Ошибка при обновлении данных!", ex);
                }
                finally
                {
                    _progressSupportClass = null;
                }
            }
            return null;
        }

        /// <summary> Применить пакет данных сервера одной транзакцией </summary>
        private void NoticeApplyUpdate(DataSet ds, bool isFullUpdate, int dataVersion, bool fullVersion)
        {
            lock (_dbLock)
            {
                // One transaction: notice_deleted rows remove notices by id, notice rows are
                // inserted or replaced by notice_id, and any other known structure table except
                // the four user tables is emptied and refilled. Server tables with other names are
                // ignored. Tables apply in DataSet order, so a notice both sent and listed as
                // deleted ends as whichever table comes later.
                List<string> structureTables = new List<string>(GetStructureTables());
                using (SqliteTransaction transaction = DBConnection.BeginTransaction())
                {
                    try
                    {
                        // A full package first empties notice, so notices missing from it
                        // disappear.
                        if (isFullUpdate)
                            DBExecuteInTransaction(transaction, "DELETE FROM notice");

                        foreach (DataTable table in ds.Tables)
                        {
                            string name = table.TableName.ToLower();
                            if (name == "notice_deleted")
                            {
                                foreach (DataRow row in table.Rows)
                                    DBExecuteInTransaction(transaction, "DELETE FROM notice WHERE notice_id = @p0", Convert.ToInt32(row["notice_id"]));
                            }
                            else if (name == "notice")
                            {
                                DBInsertRows(transaction, "notice", table, true);
                            }
                            else if (structureTables.Contains(name) && name != "setting" && name != "users_notice"
                                && name != "notebook" && name != "rubric_filter")
                            {
                                DBExecuteInTransaction(transaction, "DELETE FROM " + name);
                                DBInsertRows(transaction, name, table, false);
                            }
                        }
                        // The version settings commit together with the data, so the stored
                        // version and rows change at the same time.
                        DBExecuteInTransaction(transaction, "INSERT OR REPLACE INTO setting (key, value) VALUES ('data_version', @p0)",
                            dataVersion.ToString(CultureInfo.InvariantCulture));
                        DBExecuteInTransaction(transaction, "INSERT OR REPLACE INTO setting (key, value) VALUES ('full_version', @p0)",
                            fullVersion ? "1" : "0");
                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary> Вставить строки таблицы сервера в таблицу базы по совпадающим именам колонок (под _dbLock) </summary>
        private void DBInsertRows(SqliteTransaction transaction, string tableName, DataTable table, bool replace)
        {
            // Only columns that exist locally are used, and placeholders are numbered by kept
            // position: server columns (a, x, b) with x unknown give (a, b) VALUES (@p0, @p1).
            // When none match, nothing is inserted. One command serves every row, with only the
            // parameter values rebound.
            Dictionary<string, string> localColumns = DBGetTableColumns(tableName);
            List<DataColumn> columns = new List<DataColumn>();
            StringBuilder names = new StringBuilder();
            StringBuilder values = new StringBuilder();
            foreach (DataColumn column in table.Columns)
            {
                if (!localColumns.ContainsKey(column.ColumnName))
                    continue;
                if (columns.Count > 0)
                {
                    names.Append(", ");
                    values.Append(", ");
                }
                names.Append(localColumns[column.ColumnName]);
                values.Append("@p" + columns.Count.ToString(CultureInfo.InvariantCulture));
                columns.Add(column);
            }
            if (columns.Count == 0)
                return;

            string sql = (replace ? "INSERT OR REPLACE INTO " : "INSERT INTO ") + tableName + " (" + names + ") VALUES (" + values + ")";
            using (SqliteCommand command = DBConnection.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                SqliteParameter[] parameters = new SqliteParameter[columns.Count];
                for (int i = 0; i < columns.Count; i++)
                {
                    parameters[i] = new SqliteParameter("@p" + i.ToString(CultureInfo.InvariantCulture));
                    command.Parameters.Add(parameters[i]);
                }
                foreach (DataRow row in table.Rows)
                {
                    for (int i = 0; i < columns.Count; i++)
                        parameters[i].Value = row[columns[i]];
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary> Тип значения колонки объявления в таблице рубрики </summary>
        private static Type GetNoticeColumnType(int rubrId, string columnName, Type dbType)
        {
            // The rubric's entry wins; otherwise notice_id is int, String_Price_int_ columns are
            // decimal and anything else keeps the database type. E.g. rubric 100020 makes
            // String_Price_int_rub long, and a rubric with no entry makes it decimal.
            string[,] types;
            if (FindColumnTypes.TryGetValue(rubrId, out types))
            {
                for (int i = 0; i < types.GetLength(0); i++)
                {
                    if (String.Equals(types[i, 0], columnName, StringComparison.OrdinalIgnoreCase))
                        return types[i, 1] == "int" ? typeof(int) : types[i, 1] == "long" ? typeof(long) : typeof(decimal);
                }
            }
            if (String.Equals(columnName, "notice_id", StringComparison.OrdinalIgnoreCase))
                return typeof(int);
            if (columnName.StartsWith("String_Price_int_", StringComparison.OrdinalIgnoreCase))
                return typeof(decimal);
            return dbType;
        }

        /// <summary> Пустая ячейка: флаги, которые грид рисует приведением (bool)/(int), - false/0, остальные - DBNull </summary>
        private static object GetEmptyValue(string columnName, Type type)
        {
            // Booleans become false and IsMap becomes 0 so those cells stay castable; every other
            // empty cell stays DBNull.
            if (type == typeof(bool)) return false;
            if (String.Equals(columnName, "IsMap", StringComparison.OrdinalIgnoreCase)) return 0;
            return DBNull.Value;
        }

        /// <summary>
        /// Объявления рубрики: param = {RealtyRubricaItem}. Колонки - все колонки объявления и цены в рублях, долларах и евро;
        /// типы - как у значений формы поиска рубрики
        /// </summary>
        public object NoticeGetTable(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            RealtyRubricaItem rubrica = (RealtyRubricaItem)param[0];
            // Newest first by String_ModDate.
            DataTable table = DBExecuteTable("SELECT * FROM notice WHERE rubr_id = @p0 ORDER BY String_ModDate DESC", rubrica.ID);

            DorlarenDataTable result = new DorlarenDataTable();
            List<string> names = new List<string>();
            List<Type> types = new List<Type>();
            foreach (DataColumn column in table.Columns)
            {
                names.Add(column.ColumnName);
                types.Add(GetNoticeColumnType(rubrica.ID, column.ColumnName, column.DataType));
            }
            string[] priceNames = new string[] { "String_Price_int_rub", "String_Price_int_usd", "String_Price_int_eur",
                "String_Price_rub", "String_Price_usd", "String_Price_eur" };
            // Six columns follow the database ones: the rouble, dollar and euro prices as numbers,
            // then the same three as text. Their types come from GetNoticeColumnType with string
            // as fallback, so the three text columns stay strings.
            foreach (string name in priceNames)
            {
                names.Add(name);
                types.Add(GetNoticeColumnType(rubrica.ID, name, typeof(string)));
            }
            foreach (string name in names)
                result.AddColumn(name);

            // An index is -1 when the column is missing, which turns off masking or price handling
            // for it.
            int sourceIndex = table.Columns.IndexOf("Source_Name");
            int contactIndex = table.Columns.IndexOf("Notice_ContactInfo");
            int priceIndex = table.Columns.IndexOf("String_Price_Int");
            int valutaIndex = table.Columns.IndexOf("String_Price_Valuta");
            decimal usdCurs = Computer.USDCurs;
            decimal eurCurs = Computer.EURCurs;
            bool fullVersion = Computer.FullVersion;

            result.SetCapacityToRows(table.Rows.Count);
            foreach (DataRow dataRow in table.Rows)
            {
                DorlarenDataRow row = result.NewRow();
                int column = 0;
                for (; column < table.Columns.Count; column++)
                {
                    object value = dataRow[column];
                    // Without the full version, source and contact cells get PayInfoText before
                    // conversion, replacing NULLs as well.
                    if (!fullVersion && (column == sourceIndex || column == contactIndex))
                        value = PayInfoText;
                    // NULL cells get GetEmptyValue; other cells are converted to the type chosen
                    // for this rubric.
                    row[column] = value == DBNull.Value ? GetEmptyValue(names[column], types[column]) : NoticeConvert(value, types[column]);
                }

                bool hasPrice = priceIndex >= 0 && dataRow[priceIndex] != DBNull.Value;
                decimal price = hasPrice ? Convert.ToDecimal(dataRow[priceIndex]) : 0m;
                int valuta = valutaIndex >= 0 && dataRow[valutaIndex] != DBNull.Value ? Convert.ToInt32(dataRow[valutaIndex]) : 0;
                // Currency code 1 means the price is in dollars and 2 in euros; anything else,
                // including a missing code, is taken as roubles. E.g. price 100, code 1, dollar
                // rate 90 and euro rate 100 give 9000 roubles, 100 dollars and 90 euros.
                decimal rub = price * (valuta == 1 ? usdCurs : valuta == 2 ? eurCurs : 1m);
                // A zero rate gives 0 instead of dividing by zero.
                decimal[] prices = new decimal[] { rub, usdCurs == 0 ? 0 : rub / usdCurs, eurCurs == 0 ? 0 : rub / eurCurs };
                for (int i = 0; i < 3; i++)
                {
                    // Rounded to two decimals first; int and long columns are then rounded again
                    // to whole numbers by NoticeConvert. The text uses N0 in the current culture,
                    // so it shows no decimals.
                    prices[i] = Math.Round(prices[i], 2);
                    // A notice without a price gets DBNull numbers and empty texts.
                    row[column + i] = hasPrice ? NoticeConvert(prices[i], types[column + i]) : DBNull.Value;
                    row[column + 3 + i] = hasPrice ? prices[i].ToString("N0") : String.Empty;
                }
                result.AddRow(row);
            }
            result.EndEditRows();
            return result;
        }

        private static object NoticeConvert(object value, Type type)
        {
            // Values already of the target type pass through. For int and long the value is
            // rounded through decimal with Math.Round, which rounds halves to even: 2.5 gives 2
            // and 3.5 gives 4. Values outside the target type's range make ChangeType throw.
            if (value.GetType() == type)
                return value;
            if (type == typeof(int) || type == typeof(long))
                value = Math.Round(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        public int NoticeGetNoticeID(DorlarenDataRow row)
        {
            return Convert.ToInt32(row["notice_id"]);
        }

        #endregion

        #region BackGround

        private int BackGroundPeriod
        {
            // Minutes to milliseconds with a minimum of one minute: interval 0 gives 60000 and
            // interval 5 gives 300000.
            get { return Math.Max(1, Computer.AutoUpdateInterval) * 60000; }
        }

        /// <summary> Запуск фоновой проверки новых данных (один раз) </summary>
        public void BackGroundWorkStart()
        {
            lock (_backGroundLock)
            {
                // Created only once; the first tick comes one full period after start, not
                // immediately.
                if (_backGroundTimer == null)
                    _backGroundTimer = new System.Threading.Timer(new TimerCallback(BackGroundWorkTick), null, BackGroundPeriod, BackGroundPeriod);
            }
        }

        /// <summary>
        /// 1 while a tick runs and 0 otherwise; changed only through Interlocked.
        /// </summary>
        private int _backGroundRunning;

        private void BackGroundWorkTick(object state)
        {
            // A tick that starts while the previous one still runs leaves at once, so slow server
            // checks do not overlap.
            if (Interlocked.CompareExchange(ref _backGroundRunning, 1, 0) != 0)
                return;
            try
            {
                // Nothing happens when automatic checks are off or the database has no structure.
                if (!Computer.AutoUpdateCheck || !_structureReady)
                    return;
                // If NoticeGetUpdate holds the update lock, this tick is skipped rather than
                // waiting; the lock is held only around the server check and released before the
                // event is raised.
                if (!Monitor.TryEnter(_updateLock))
                    return;
                NeedUpdateInfo info;
                try
                {
                    info = NoticeCheckServer();
                }
                finally
                {
                    Monitor.Exit(_updateLock);
                }
                // Copied first so a handler removed between the null check and the call cannot
                // cause a null call.
                BackGroundWorker handler = BackGroundWorkerEvent;
                if (handler != null)
                    handler(info.NeedUpdateAll);
            }
            catch (Exception)
            {
                // Ошибка фоновой проверки не должна завершать программу
            }
            finally
            {
                // Reset after every tick, including early returns and swallowed errors, so the
                // next tick can run.
                Interlocked.Exchange(ref _backGroundRunning, 0);
            }
        }

        #endregion

        #region References

        /// <summary> Значения справочника для выпадающего списка (текст = значение) </summary>
        public DorlarenItem[] ReferencesGetByIDToText(int refId)
        {
            // A hit returns the same cached array to every caller. Before the structure is ready
            // an empty array is cached too and stays until DBGetUpdate or NoticeGetUpdate clears
            // the cache.
            lock (_referenceCache)
            {
                DorlarenItem[] items;
                if (_referenceCache.TryGetValue(refId, out items))
                    return items;
                List<DorlarenItem> list = new List<DorlarenItem>();
                if (_structureReady)
                {
                    // Ordered by sort, then name; each item uses the name as both text and value,
                    // and a NULL name becomes empty text.
                    DataTable table = DBExecuteTable("SELECT name FROM reference_item WHERE ref_id = @p0 ORDER BY sort, name", refId);
                    foreach (DataRow row in table.Rows)
                    {
                        string name = row["name"] == DBNull.Value ? String.Empty : row["name"].ToString();
                        list.Add(new DorlarenItem(name, name));
                    }
                }
                items = list.ToArray();
                _referenceCache[refId] = items;
                return items;
            }
        }

        /// <summary> Справочник мест: колонки id, name, name_seek, по имени </summary>
        private DorlarenDataTable ReferencesGetLocationTable(string sql, params object[] values)
        {
            // The column order id, name, name_seek is fixed, so positions 0 to 2 mean the same for
            // every location query; the SQL must select columns with exactly these names.
            DataTable table = DBExecuteTable(sql, values);
            DorlarenDataTable result = new DorlarenDataTable();
            result.AddColumn("id");
            result.AddColumn("name");
            result.AddColumn("name_seek");
            foreach (DataRow dataRow in table.Rows)
            {
                DorlarenDataRow row = result.NewRow();
                // A NULL id makes Convert.ToInt32 throw; a NULL name becomes empty, and a NULL
                // name_seek falls back to the name.
                row[0] = Convert.ToInt32(dataRow["id"]);
                row[1] = dataRow["name"] == DBNull.Value ? String.Empty : dataRow["name"].ToString();
                row[2] = dataRow["name_seek"] == DBNull.Value ? row[1] : dataRow["name_seek"].ToString();
                result.AddRow(row);
            }
            result.EndEditRows();
            return result;
        }

        private static int ReferencesGetParentID(object[] param)
        {
            // param[0] must be a DorlarenDataRow with an id column; that id filters the child
            // query.
            return Convert.ToInt32(((DorlarenDataRow)param[0])["id"]);
        }

        public object ReferencesGetTableForMODistrict(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM mo_district ORDER BY name");
        }

        public object ReferencesGetTableForMOTown(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM mo_town ORDER BY name");
        }

        public object ReferencesGetTableForMOHighWay(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM mo_highway ORDER BY name");
        }

        public object ReferencesGetTableForMoscowStreet(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM moscow_street ORDER BY name");
        }

        public object ReferencesGetTableForMoscowMetro(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM moscow_metro ORDER BY name");
        }

        public object ReferencesGetTableForMoscowDistrict(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM moscow_district ORDER BY name");
        }

        public object ReferencesGetTableForMoscowUrbanDistrict(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM moscow_urban_district ORDER BY name");
        }

        public object ReferencesGetTableForRFRegion(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM rf_region ORDER BY name");
        }

        public object ReferencesGetTableForRFOblast(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM rf_oblast ORDER BY name");
        }

        public object ReferencesGetTableForRFTown(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM rf_town ORDER BY name");
        }

        /// <summary> Районы города Подмосковья: param = {строка города} </summary>
        public object ReferencesGetTableMODistrictByMOTown(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // mo_town_district links towns and districts both ways; this query and the next read
            // it from opposite sides.
            return ReferencesGetLocationTable("SELECT d.id, d.name, d.name_seek FROM mo_district d JOIN mo_town_district l ON l.district_id = d.id "
                + "WHERE l.town_id = @p0 ORDER BY d.name", ReferencesGetParentID(param));
        }

        /// <summary> Города района Подмосковья: param = {строка района} </summary>
        public object ReferencesGetTableMOTownByMODistrict(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT t.id, t.name, t.name_seek FROM mo_town t JOIN mo_town_district l ON l.town_id = t.id "
                + "WHERE l.district_id = @p0 ORDER BY t.name", ReferencesGetParentID(param));
        }

        public object ReferencesGetTableMoscowStreetByMoscowMetro(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT s.id, s.name, s.name_seek FROM moscow_street s JOIN moscow_street_metro l ON l.street_id = s.id "
                + "WHERE l.metro_id = @p0 ORDER BY s.name", ReferencesGetParentID(param));
        }

        public object ReferencesGetTableMoscowStreetByMoscowDistrict(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT s.id, s.name, s.name_seek FROM moscow_street s JOIN moscow_street_district l ON l.street_id = s.id "
                + "WHERE l.district_id = @p0 ORDER BY s.name", ReferencesGetParentID(param));
        }

        public object ReferencesGetTableMoscowStreetByMoscowUrbanDistrict(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT s.id, s.name, s.name_seek FROM moscow_street s JOIN moscow_street_urban_district l ON l.street_id = s.id "
                + "WHERE l.urban_district_id = @p0 ORDER BY s.name", ReferencesGetParentID(param));
        }

        public object ReferencesGetTableRFOblastByRFRegion(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // The RF queries filter directly on the region_id and oblast_id columns that
            // GetCreateStructureCommands adds, without a link table.
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM rf_oblast WHERE region_id = @p0 ORDER BY name", ReferencesGetParentID(param));
        }

        public object ReferencesGetTableRFTownByRFRegion(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM rf_town WHERE region_id = @p0 ORDER BY name", ReferencesGetParentID(param));
        }

        public object ReferencesGetTableRFTownByRFOblast(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            return ReferencesGetLocationTable("SELECT id, name, name_seek FROM rf_town WHERE oblast_id = @p0 ORDER BY name", ReferencesGetParentID(param));
        }

        #endregion

        #region Column / GetFromRow

        public bool ColumnIsFoto(string columnName)
        {
            // Column checks ignore case, like GetNoticeColumnType.
            return String.Equals(columnName, "IsFoto", StringComparison.OrdinalIgnoreCase);
        }

        public bool ColumnIsMap(string columnName)
        {
            return String.Equals(columnName, "IsMap", StringComparison.OrdinalIgnoreCase);
        }

        public bool ColumnIsContactInfo(string columnName)
        {
            return String.Equals(columnName, "Notice_ContactInfo", StringComparison.OrdinalIgnoreCase);
        }

        public bool ColumnIsSourceName(string columnName)
        {
            return String.Equals(columnName, "Source_Name", StringComparison.OrdinalIgnoreCase);
        }

        public bool ColumnIsStringUrlOffer(string columnName)
        {
            return String.Equals(columnName, "String_url_offer", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary> Текст ячейки строки ("" для DBNull или отсутствующей колонки) </summary>
        private static string GetFromRowText(DorlarenDataRow row, string columnName)
        {
            // A null row, an unknown column, null and DBNull all give an empty string, never null.
            if (row == null || !row.ContainsColumn(columnName))
                return String.Empty;
            object value = row[columnName];
            return value == null || value == DBNull.Value ? String.Empty : value.ToString();
        }

        public string GetFromRowNoticeStringFull(DorlarenDataRow row)
        {
            return GetFromRowText(row, "String_full");
        }

        public string GetFromRowNotebookDescr(DorlarenDataRow row)
        {
            return GetFromRowText(row, "Notebook_descr");
        }

        public string GetFromRowLocationName(DorlarenDataRow row)
        {
            return GetFromRowText(row, "name");
        }

        public string GetFromRowLocationNameSeek(DorlarenDataRow row)
        {
            string nameSeek = GetFromRowText(row, "name_seek");
            // An empty name_seek falls back to name, matching how ReferencesGetLocationTable fills
            // the column.
            return nameSeek.Length > 0 ? nameSeek : GetFromRowLocationName(row);
        }

        #endregion
    }
}
