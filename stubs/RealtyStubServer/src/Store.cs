// Stand-in for the program's back-end server: its store, a folder of DataSet XML files.
//   meta.xml          data_version (+1 per change batch), min_version (oldest version the deletion log covers),
//                     reference_version (data version of the last change of the reference lists)
//   notice.xml        the listings (table notice, one wide table for all rubrics) and the deletion log
//                     (table notice_deleted); every row carries the data_version of its last change
//   reference.xml     reference_item(ref_id, item_id, name, sort) and the location lists with their links
//   curs.xml          currency rates (USD, EUR, Date), kept by the operator
//   users_notice.xml  the users' published listings: identity, state, counters and the full row they sent
//   subscription.xml  the users' e-mail subscriptions (stored, never executed: no mail is sent)
//   agent_data.xml    the accounts' agent profiles (user_mail, FirstName, LastName, Agency, WebSite, Phones
//                     separated by ";"), kept by the operator
//   images/<notice_id>/*   photos of a listing;  messages/, errors/, password_requests/   one file per user message,
//                     error report or password reminder
//   inbox/*.xml       listings dropped in by the operator, imported at start-up, one data version per file
//   program/          an optional program update (version.txt: version on the first line, then the description)
//   schema/NNN.sql    optional database structure scripts
// Everything the service answers is computed from these files; the store is written back after each change.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;

namespace RealtyStub
{
    internal static class Store
    {
        public static readonly object Lock = new object();

        /// <summary>Text the client turns into a pay link (RealtyGridColumnTextPayInfo).</summary>
        public const string PayInfoText = "Доступно в платной версии";

        public const string ProgramSourceName = "Программа";

        private static string _dir;
        private static DataSet _notices;
        private static DataSet _references;
        private static DataTable _meta;
        private static DataTable _curs;
        private static DataTable _usersNotice;
        private static DataTable _subscription;
        private static DataTable _agentData;

        #region schema

        private static readonly string[] IntColumns = {
            "notice_id", "rubr_id", "IsMap", "String_Room_Count_Int", "String_Room_Count_All_Int", "String_Floor_Int",
            "String_Floor_All_Int", "String_Time", "String_Distance_From_Mkad", "String_Price_Valuta" };
        private static readonly string[] DecimalColumns = {
            "String_TotalArea_int", "String_LivArea_int", "String_KitArea_int", "String_Area_Size_Int", "String_Price_Int" };
        private static readonly string[] BoolColumns = {
            "IsFoto", "String_NewBuild", "String_Mortgage", "String_Telephony", "String_Internet", "String_Private" };
        private static readonly string[] DateColumns = { "String_ModDate" };
        private static readonly string[] TextColumns = {
            "Coordinates", "String_full", "Source_Name", "Source_type", "Notice_ContactInfo", "String_url_offer",
            "String_Apartm", "String_Type_Bargain", "String_HouseType", "String_TimeRea", "String_Balcony", "String_Bathroom",
            "String_Parking", "String_Electric", "String_Gas", "String_Heating", "String_Water", "String_Sewage",
            "String_Area_Size_Type", "String_Resort_Type", "String_Is1", "String_Is2", "String_Is3", "String_Is1_Type",
            "String_Is2_Type", "String_Is3_Type", "String_Need1", "String_Need2", "String_Need3", "String_Need1_Type",
            "String_Need2_Type", "String_Need3_Type", "String_Metro", "String_HouseAdr", "String_House", "String_Block",
            "String_Building", "String_Estate", "String_District", "String_Urban_District", "String_Highway", "String_Region",
            "String_Town", "String_line", "String_Time_All", "String_Floor_char", "String_Room_count_all", "String_TotalArea",
            "String_LivArea", "String_KitArea", "String_area_size", "String_Price_Descr", "String_AddInf" };

        /// <summary>Location lists: name → extra int columns besides id, name, name_seek.</summary>
        private static readonly Dictionary<string, string[]> LocationTables = new Dictionary<string, string[]> {
            { "moscow_metro", new string[0] }, { "moscow_district", new string[0] }, { "moscow_urban_district", new string[0] },
            { "moscow_street", new string[0] }, { "mo_district", new string[0] }, { "mo_town", new string[0] },
            { "mo_highway", new string[0] }, { "rf_region", new string[0] }, { "rf_oblast", new[] { "region_id" } },
            { "rf_town", new[] { "region_id", "oblast_id" } } };

        /// <summary>Link tables: name → its two int columns.</summary>
        private static readonly Dictionary<string, string[]> LinkTables = new Dictionary<string, string[]> {
            { "moscow_street_metro", new[] { "street_id", "metro_id" } },
            { "moscow_street_district", new[] { "street_id", "district_id" } },
            { "moscow_street_urban_district", new[] { "street_id", "urban_district_id" } },
            { "mo_town_district", new[] { "town_id", "district_id" } } };

        private static DataTable NewNoticeTable()
        {
            DataTable t = new DataTable("notice");
            foreach (string c in IntColumns) t.Columns.Add(c, typeof(int));
            foreach (string c in DecimalColumns) t.Columns.Add(c, typeof(decimal));
            foreach (string c in BoolColumns) t.Columns.Add(c, typeof(bool));
            foreach (string c in DateColumns) t.Columns.Add(c, typeof(DateTime));
            foreach (string c in TextColumns) t.Columns.Add(c, typeof(string));
            t.Columns.Add("data_version", typeof(int));
            t.PrimaryKey = new[] { t.Columns["notice_id"] };
            return t;
        }

        private static DataTable NewTable(string name, params object[] columns)
        {
            DataTable t = new DataTable(name);
            for (int i = 0; i < columns.Length; i += 2)
            {
                t.Columns.Add((string)columns[i], (Type)columns[i + 1]);
            }
            return t;
        }

        private static DataSet NewReferenceSet()
        {
            DataSet ds = new DataSet("reference");
            ds.Tables.Add(NewTable("reference_item", "ref_id", typeof(int), "item_id", typeof(int), "name", typeof(string), "sort", typeof(int)));
            foreach (KeyValuePair<string, string[]> p in LocationTables)
            {
                DataTable t = NewTable(p.Key, "id", typeof(int), "name", typeof(string), "name_seek", typeof(string));
                foreach (string c in p.Value) t.Columns.Add(c, typeof(int));
                ds.Tables.Add(t);
            }
            foreach (KeyValuePair<string, string[]> p in LinkTables)
            {
                ds.Tables.Add(NewTable(p.Key, p.Value[0], typeof(int), p.Value[1], typeof(int)));
            }
            return ds;
        }

        private static DataTable NewUsersNoticeTable()
        {
            DataTable t = NewTable("users_notice",
                "Notice_id", typeof(int), "UsersNotice_id", typeof(int), "Rubr_id", typeof(int), "UsersNotice_State", typeof(int),
                "user_mail", typeof(string), "computer_guid", typeof(string),
                "UsersNotice_SourceName", typeof(string), "UsersNotice_Url", typeof(string), "UsersNotice_EditLink", typeof(string),
                "UsersNotice_Comment", typeof(string), "UsersNotice_LocalCreateDate", typeof(DateTime),
                "UsersNotice_LocalModDate", typeof(DateTime), "PublishDate", typeof(DateTime),
                "ViewCount", typeof(int), "ClickCount", typeof(int));
            return t;
        }

        private static DataTable NewSubscriptionTable()
        {
            return NewTable("subscription",
                "RequestForMailing_id", typeof(int), "user_mail", typeof(string), "computer_guid", typeof(string),
                "RequestForMailing_IsActive", typeof(bool), "RequestForMailing_DateCreate", typeof(DateTime),
                "RequestForMailing_eMail", typeof(string), "RequestForMailing_eMailCopy", typeof(string),
                "RequestForMailing_ContactDataType", typeof(string), "RequestForMailing_MyContact", typeof(string),
                "RequestForMailing_Note", typeof(string), "RequestForMailing_IsEnclosure", typeof(bool),
                "RequestForMailing_Subject", typeof(string), "RequestForMailing_FriendlyNameQuery", typeof(string),
                "program_filter", typeof(string), "is_new_only", typeof(bool));
        }

        #endregion

        #region open and save

        /// <summary>
        /// Opens the store in dataDir, copying the seed there first when it holds no store yet, then imports
        /// the inbox.
        /// </summary>
        public static void Open(string dataDir, string seedDir)
        {
            lock (Lock)
            {
                _dir = dataDir;
                if (!File.Exists(Path.Combine(_dir, "meta.xml")))
                {
                    CopyDirectory(seedDir, _dir);
                }

                _meta = NewTable("meta", "data_version", typeof(int), "min_version", typeof(int), "reference_version", typeof(int));
                Load(_meta, "meta.xml", false);
                if (_meta.Rows.Count == 0)
                {
                    _meta.Rows.Add(0, 0, 0);
                }

                _notices = new DataSet("notices");
                _notices.Tables.Add(NewNoticeTable());
                _notices.Tables.Add(NewTable("notice_deleted", "notice_id", typeof(int), "rubr_id", typeof(int), "data_version", typeof(int)));
                Load(Notice, "notice.xml", false);
                Load(Deleted, "notice_deleted.xml", false);

                _references = NewReferenceSet();
                foreach (DataTable t in _references.Tables)
                {
                    Load(t, "reference.xml", false);
                }

                _curs = NewTable("curs", "USD", typeof(decimal), "EUR", typeof(decimal), "Date", typeof(DateTime));
                Load(_curs, "curs.xml", false);

                _usersNotice = NewUsersNoticeTable();
                Load(_usersNotice, "users_notice.xml", true);

                _subscription = NewSubscriptionTable();
                Load(_subscription, "subscription.xml", false);

                _agentData = NewTable("agent_data", "user_mail", typeof(string), "FirstName", typeof(string),
                    "LastName", typeof(string), "Agency", typeof(string), "WebSite", typeof(string), "Phones", typeof(string));
                Load(_agentData, "agent_data.xml", false);

                foreach (DataRow row in Notice.Rows)
                {
                    Derive(row);
                }
                ImportInbox();
                SaveAll();
            }
        }

        private static void CopyDirectory(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }

        public static string PathOf(params string[] parts)
        {
            return Path.Combine(_dir, Path.Combine(parts));
        }

        /// <summary>
        /// Reads the rows of the table of target's name from a DataSet XML file (with or without an inline
        /// schema) into target, converting each cell to the target column's type.
        /// </summary>
        private static void Load(DataTable target, string file, bool addColumns)
        {
            string path = PathOf(file);
            if (!File.Exists(path))
            {
                return;
            }
            DataSet ds = new DataSet();
            ds.ReadXml(path);
            DataTable source = ds.Tables[target.TableName];
            if (source == null)
            {
                return;
            }
            foreach (DataRow row in source.Rows)
            {
                target.Rows.Add(CopyRow(row, target, addColumns));
            }
        }

        /// <summary>
        /// A new row of target holding the cells of source whose column names match (case-insensitively),
        /// converted to target's types. With addColumns, columns target lacks are added with the source type.
        /// </summary>
        public static DataRow CopyRow(DataRow source, DataTable target, bool addColumns)
        {
            DataRow row = target.NewRow();
            foreach (DataColumn c in source.Table.Columns)
            {
                DataColumn tc = target.Columns[c.ColumnName];
                if (tc == null)
                {
                    if (!addColumns)
                    {
                        continue;
                    }
                    tc = target.Columns.Add(c.ColumnName, c.DataType);
                }
                row[tc] = Convert(source[c], tc.DataType);
            }
            return row;
        }

        public static object Convert(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return DBNull.Value;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            string s = value as string;
            if (s != null)
            {
                if (type == typeof(byte[])) return System.Convert.FromBase64String(s);
                if (s.Trim().Length == 0) return DBNull.Value;
                if (type == typeof(int)) return XmlConvert.ToInt32(s.Trim());
                if (type == typeof(decimal)) return XmlConvert.ToDecimal(s.Trim());
                if (type == typeof(bool)) return XmlConvert.ToBoolean(s.Trim().ToLowerInvariant());
                if (type == typeof(DateTime)) return XmlConvert.ToDateTime(s.Trim(), XmlDateTimeSerializationMode.RoundtripKind);
            }
            if (type == typeof(string) && value is DateTime)
            {
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            }
            return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private static void Save(string file, bool withSchema, params DataTable[] tables)
        {
            DataSet ds = new DataSet("store");
            foreach (DataTable t in tables)
            {
                ds.Tables.Add(t.Copy());
            }
            string path = PathOf(file);
            string tmp = path + ".tmp";
            ds.WriteXml(tmp, withSchema ? XmlWriteMode.WriteSchema : XmlWriteMode.IgnoreSchema);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            File.Move(tmp, path);
        }

        public static void SaveAll()
        {
            Save("meta.xml", false, _meta);
            Save("notice.xml", false, Notice);
            Save("notice_deleted.xml", false, Deleted);
            Save("reference.xml", false, _references.Tables.Cast<DataTable>().ToArray());
            Save("curs.xml", false, _curs);
            Save("users_notice.xml", true, _usersNotice);
            Save("subscription.xml", false, _subscription);
        }

        #endregion

        #region data versions and listings

        public static DataTable Notice { get { return _notices.Tables["notice"]; } }
        public static DataTable Deleted { get { return _notices.Tables["notice_deleted"]; } }
        public static DataSet References { get { return _references; } }
        public static DataTable Curs { get { return _curs; } }
        public static DataTable UsersNotice { get { return _usersNotice; } }
        public static DataTable Subscription { get { return _subscription; } }
        public static DataTable AgentData { get { return _agentData; } }

        public static int DataVersion { get { return (int)_meta.Rows[0]["data_version"]; } }
        public static int MinVersion { get { return (int)_meta.Rows[0]["min_version"]; } }
        public static int ReferenceVersion { get { return (int)_meta.Rows[0]["reference_version"]; } }

        /// <summary>Starts a new change batch and returns its data version.</summary>
        public static int NextDataVersion()
        {
            int v = DataVersion + 1;
            _meta.Rows[0]["data_version"] = v;
            return v;
        }

        /// <summary>True when a client at dataVersion cannot be brought up to date by changes alone.</summary>
        public static bool NeedsFullUpdate(int dataVersion)
        {
            return dataVersion <= 0 || dataVersion < MinVersion || dataVersion > DataVersion;
        }

        public static int NextNoticeId()
        {
            int max = 0;
            foreach (DataRow r in Notice.Rows) max = Math.Max(max, (int)r["notice_id"]);
            foreach (DataRow r in Deleted.Rows) max = Math.Max(max, (int)r["notice_id"]);
            foreach (DataRow r in _usersNotice.Rows)
            {
                if (r["Notice_id"] != DBNull.Value) max = Math.Max(max, (int)r["Notice_id"]);
            }
            return max + 1;
        }

        public static string ImageDir(int noticeId)
        {
            return PathOf("images", noticeId.ToString(CultureInfo.InvariantCulture));
        }

        public static string[] ImageFiles(int noticeId)
        {
            string dir = ImageDir(noticeId);
            if (!Directory.Exists(dir))
            {
                return new string[0];
            }
            string[] files = Directory.GetFiles(dir);
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        /// <summary>Puts a listing into the catalogue (new or replaced) at the given data version.</summary>
        public static void PutNotice(DataRow row, int dataVersion)
        {
            row["data_version"] = dataVersion;
            DataRow old = Notice.Rows.Find(row["notice_id"]);
            if (old != null)
            {
                Notice.Rows.Remove(old);
            }
            Derive(row);
            Notice.Rows.Add(row);
            foreach (DataRow d in Deleted.Select("notice_id = " + (int)row["notice_id"]))
            {
                Deleted.Rows.Remove(d);
            }
        }

        /// <summary>Removes a listing from the catalogue and logs its deletion at the given data version.</summary>
        public static bool DeleteNotice(int noticeId, int dataVersion)
        {
            DataRow old = Notice.Rows.Find(noticeId);
            if (old == null)
            {
                return false;
            }
            Deleted.Rows.Add(noticeId, old["rubr_id"], dataVersion);
            Notice.Rows.Remove(old);
            return true;
        }

        /// <summary>
        /// Imports inbox/*.xml (tables notice and, optionally, notice_deleted with notice_id), one data
        /// version per file, and moves each imported file to inbox/done/.
        /// </summary>
        private static void ImportInbox()
        {
            string inbox = PathOf("inbox");
            if (!Directory.Exists(inbox))
            {
                return;
            }
            string[] files = Directory.GetFiles(inbox, "*.xml");
            Array.Sort(files, StringComparer.Ordinal);
            foreach (string file in files)
            {
                DataSet ds = new DataSet();
                ds.ReadXml(file);
                int v = NextDataVersion();
                if (ds.Tables["notice"] != null)
                {
                    foreach (DataRow r in ds.Tables["notice"].Rows)
                    {
                        DataRow row = CopyRow(r, Notice, false);
                        if (row["notice_id"] == DBNull.Value)
                        {
                            row["notice_id"] = NextNoticeId();
                        }
                        PutNotice(row, v);
                    }
                }
                if (ds.Tables["notice_deleted"] != null)
                {
                    foreach (DataRow r in ds.Tables["notice_deleted"].Rows)
                    {
                        DeleteNotice((int)Convert(r["notice_id"], typeof(int)), v);
                    }
                }
                Directory.CreateDirectory(Path.Combine(inbox, "done"));
                File.Move(file, Path.Combine(inbox, "done", Path.GetFileName(file)));
                Console.WriteLine("imported " + Path.GetFileName(file) + " as data version " + v);
            }
        }

        #endregion

        #region derived columns

        private static string Text(DataRow row, string column)
        {
            object v = row[column];
            if (v == DBNull.Value) return "";
            if (v is decimal) return ((decimal)v).ToString("0.##", CultureInfo.InvariantCulture);
            return System.Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
        }

        private static string Join(string separator, params string[] parts)
        {
            return string.Join(separator, parts.Where(p => !string.IsNullOrEmpty(p)).ToArray());
        }

        /// <summary>
        /// Computes the flags and display strings of a listing from its own fields: IsFoto (photos in the
        /// store), IsMap (coordinates), the location line, rooms, floor, areas, time to metro and the full
        /// description.
        /// </summary>
        public static void Derive(DataRow row)
        {
            int id = (int)row["notice_id"];
            int rubr = row["rubr_id"] == DBNull.Value ? 0 : (int)row["rubr_id"];
            row["IsFoto"] = ImageFiles(id).Length > 0;
            row["IsMap"] = Text(row, "Coordinates").Length > 0 ? 1 : 0;

            string rooms = Text(row, "String_Room_Count_Int");
            string roomsAll = Text(row, "String_Room_Count_All_Int");
            row["String_Room_count_all"] = roomsAll.Length > 0 && roomsAll != rooms && rooms.Length > 0 ? rooms + "/" + roomsAll : (rooms.Length > 0 ? rooms : roomsAll);
            row["String_Floor_char"] = Join("/", Text(row, "String_Floor_Int"), Text(row, "String_Floor_All_Int"));
            row["String_TotalArea"] = Text(row, "String_TotalArea_int");
            row["String_LivArea"] = Text(row, "String_LivArea_int");
            row["String_KitArea"] = Text(row, "String_KitArea_int");
            row["String_area_size"] = Text(row, "String_Area_Size_Int").Length > 0 ? Join(" ", Text(row, "String_Area_Size_Int"), Text(row, "String_Area_Size_Type")) : "";
            string time = Text(row, "String_Time");
            row["String_Time_All"] = time.Length > 0 ? Join(" ", time, "мин.", Text(row, "String_TimeRea")) : "";

            string line;
            if (rubr == 100080)
            {
                line = Join(" + ", Text(row, "String_Is1"), Text(row, "String_Is2"), Text(row, "String_Is3")) + " → "
                    + Join(" + ", Text(row, "String_Need1"), Text(row, "String_Need2"), Text(row, "String_Need3"));
            }
            else
            {
                line = Join(", ", Text(row, "String_Metro"), Text(row, "String_Region"), Text(row, "String_District"),
                    Text(row, "String_Urban_District"), Text(row, "String_Town"));
            }
            row["String_line"] = line;

            string valuta = Text(row, "String_Price_Valuta");
            string price = Text(row, "String_Price_Int");
            if (price.Length > 0)
            {
                price += valuta == "1" ? " USD" : valuta == "2" ? " EUR" : " руб.";
            }
            string area = Join("/", Text(row, "String_TotalArea"), Text(row, "String_LivArea"), Text(row, "String_KitArea"));
            row["String_full"] = Join("; ",
                Text(row, "String_Type_Bargain"), Text(row, "String_Apartm"),
                rooms.Length > 0 ? "комнат: " + row["String_Room_count_all"] : "",
                line,
                Join(", ", Text(row, "String_HouseAdr"), Text(row, "String_House")),
                Text(row, "String_Highway").Length > 0 ? "шоссе: " + Text(row, "String_Highway") : "",
                Text(row, "String_Distance_From_Mkad").Length > 0 ? Text(row, "String_Distance_From_Mkad") + " км от МКАД" : "",
                Text(row, "String_Floor_char").Length > 0 ? "этаж " + row["String_Floor_char"] : "",
                area.Length > 0 ? "площадь " + area + " м²" : "",
                Text(row, "String_area_size").Length > 0 ? "участок " + row["String_area_size"] : "",
                Text(row, "String_Time_All"),
                price, Text(row, "String_Price_Descr"), Text(row, "String_AddInf"));
        }

        #endregion

        #region payloads

        /// <summary>Deflate(UTF-8 DataSet XML with its schema): the table payload of ServerData and UpdatedData.</summary>
        public static byte[] Pack(DataSet ds)
        {
            using (MemoryStream xml = new MemoryStream())
            {
                ds.WriteXml(xml, XmlWriteMode.WriteSchema);
                using (MemoryStream packed = new MemoryStream())
                {
                    using (DeflateStream zip = new DeflateStream(packed, CompressionMode.Compress, true))
                    {
                        zip.Write(xml.GetBuffer(), 0, (int)xml.Length);
                    }
                    return packed.ToArray();
                }
            }
        }

        public static DataSet Unpack(byte[] buffer)
        {
            using (MemoryStream packed = new MemoryStream(buffer))
            using (DeflateStream zip = new DeflateStream(packed, CompressionMode.Decompress))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
                return ds;
            }
        }

        #endregion
    }
}
