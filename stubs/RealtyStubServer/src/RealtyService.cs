// Stand-in for the program's back-end server: the RealtyService web service (.asmx, SOAP 1.1, namespace
// http://tempuri.org/) with the methods of the client proxy RealtyProxy/src/RealtyService.cs that the program
// calls, answering from the store (Store.cs). The licence check always refuses (not registered, no licence period,
// no key), billing answers unpaid (no tariffs, payment refused, FullVersion false) and sign-in accepts any non-empty
// e-mail and password. A password reminder is recorded in the store, and no mail is sent. The six methods whose proxy
// carries the progress extension answer with the 8-byte length prefix.
//
// Table payloads (ServerData.Buffer, UpdatedData.Buffer and the PublishUsersNotice buffer) are
// Deflate(UTF-8 DataSet XML with schema), as DorlarenCrypt.DoArch packs:
//   GetDataUpdate      tables notice (the listings; Source_Name and Notice_ContactInfo read "Доступно в платной
//                      версии"), notice_deleted(notice_id, rubr_id), and, when full or changed since the client's version,
//                      reference_item and the location lists (moscow_metro, ..., rf_town, with their link tables)
//   PublishUsersNotice tables users_notice (one row: the client's full row, UsersNotice_id = its local id,
//                      Rubr_id) and image(idx int, data byte[])
//   GetUsersNotice / DeleteUsersNotice   table users_notice: Notice_id (the server's id of the published listing,
//                      also its catalogue id, passed back as usersNoticeID), UsersNotice_id (the client's local
//                      id; empty for listings placed through other sources), Rubr_id, UsersNotice_State,
//                      UsersNotice_SourceName, UsersNotice_Url, UsersNotice_EditLink, UsersNotice_Comment,
//                      UsersNotice_LocalCreateDate, UsersNotice_LocalModDate, computer_guid
//   GetUserNoticebyID  table users_notice (the full row as published) and table image(idx, data)
//   GetUserSubscriptionManagementTable   table subscription with the RequestForMailing_* columns
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using RealtyProxy;

namespace RealtyStub
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "RealtyServiceSoap", Namespace = "http://tempuri.org/")]
    public class RealtyService : WebService
    {
        private const int ErrorNone = 0;
        private const int ErrorError = 2;
        private const int ErrorWarning = 3;

        private static T Fail<T>(T result, int type, string message) where T : BaseServerClass
        {
            result.ErrorType = type;
            result.ErrorMessage = message;
            return result;
        }

        private static bool SignedIn(string userMail, byte[] userPassword)
        {
            return !string.IsNullOrEmpty(userMail) && userMail.Trim().Length > 0 && userPassword != null && userPassword.Length > 0;
        }

        private static string Mail(string userMail)
        {
            return userMail.Trim().ToLowerInvariant();
        }

        private static void Log(string text)
        {
            File.AppendAllText(Store.PathOf("log.txt"), DateTime.Now.ToString("s") + " " + text + Environment.NewLine);
        }

        #region licence, sign-in, billing

        [WebMethod]
        public ComputerRegistrationInfo CheckComputerRegistration(Guid guid, string number, string programVersion)
        {
            lock (Store.Lock)
            {
                Log("CheckComputerRegistration " + guid + " " + number + " " + programVersion);
            }
            ComputerRegistrationInfo info = new ComputerRegistrationInfo();
            info.IsRegister = false;
            return Fail(info, ErrorWarning, "Компьютер не зарегистрирован. Программа работает без лицензии.");
        }

        /// <summary>
        /// Neither guid nor number is read, so every computer gets the same answer with both dates
        /// at DateTime.MinValue.
        /// </summary>
        [WebMethod]
        public ComputerInfo GetComputerInfo(Guid guid, string number)
        {
            ComputerInfo info = new ComputerInfo();
            info.BeginDate = DateTime.MinValue;
            info.EndDate = DateTime.MinValue;
            return info;
        }

        [WebMethod]
        public UserRegistarationInfo CheckUserRegistration(Guid guid, string number, string userMail, byte[] userPassword)
        {
            UserRegistarationInfo info = new UserRegistarationInfo();
            info.IsRegister = SignedIn(userMail, userPassword);
            info.Message = info.IsRegister ? "" : "Укажите e-mail и пароль.";
            return info;
        }

        /// <summary>
        /// No account is created and nothing is stored. The answer is exactly that of
        /// CheckUserRegistration, so any non-empty e-mail and password count as registered,
        /// whatever was sent here.
        /// </summary>
        [WebMethod]
        public UserRegistarationInfo AddUserRegistration(Guid guid, string number, string userMail, byte[] userPassword)
        {
            return CheckUserRegistration(guid, number, userMail, userPassword);
        }

        [WebMethod]
        public AgentDataInfo GetUserAgentData(Guid guid, string number, string userMail, byte[] userPassword)
        {
            AgentDataInfo info = new AgentDataInfo();
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(info, ErrorError, "Пользователь не авторизован");
            }
            lock (Store.Lock)
            {
                // An account without a profile gets empty fields.
                DataRow profile = Store.AgentData.Rows.Cast<DataRow>().FirstOrDefault(r =>
                    string.Equals(r["user_mail"] as string, Mail(userMail), StringComparison.OrdinalIgnoreCase));
                Func<string, string> field = c => profile == null ? "" : profile[c] as string ?? "";
                info.FirstName = field("FirstName");
                info.LastName = field("LastName");
                info.Agency = field("Agency");
                info.WebSite = field("WebSite");
                info.Phones = field("Phones").Split(';').Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
                return info;
            }
        }

        [WebMethod]
        public PayInfo PayUser(Guid guid, string number, string userMail, byte[] userPassword, int tarifID)
        {
            PayInfo info = new PayInfo();
            info.IsPaid = false;
            return Fail(info, ErrorError, "Оплата недоступна");
        }

        /// <summary>
        /// Takes no arguments and always returns an empty tariff list, so there is nothing for
        /// PayUser to pay for.
        /// </summary>
        [WebMethod]
        public TariffInfo GetComputerTariff()
        {
            TariffInfo info = new TariffInfo();
            info.Tariffs = new TariffItem[0];
            return info;
        }

        [WebMethod]
        public SimpleResultInfo RememberUserPassword(Guid guid, string number, string email)
        {
            SimpleResultInfo info = new SimpleResultInfo();
            if (string.IsNullOrEmpty(email) || email.Trim().Length == 0)
            {
                return Fail(info, ErrorError, "Укажите e-mail.");
            }
            // No mail is sent: the request is kept in the store, as a sent reminder.
            lock (Store.Lock)
            {
                WriteReport("password_requests", "guid: " + guid + "\nnumber: " + number + "\ne-mail: " + Mail(email) + "\n");
            }
            info.Result = true;
            return info;
        }

        #endregion

        #region subscriptions

        [WebMethod]
        public BaseServerClass AddUserSubscription(Guid guid, string number, string userMail, byte[] userPassword, string programFilter, string userFriendlyFilter, string email, string copyEmail, string header, bool isEnclosure, string contactType, string myContact, string note, bool isNewOnly)
        {
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(new BaseServerClass(), ErrorError, "Пользователь не авторизован");
            }
            lock (Store.Lock)
            {
                DataTable t = Store.Subscription;
                int id = t.Rows.Cast<DataRow>().Select(r => (int)r["RequestForMailing_id"]).DefaultIfEmpty(0).Max() + 1;
                t.Rows.Add(id, Mail(userMail), guid.ToString(), true, DateTime.Now, email, copyEmail, contactType, myContact,
                    note, isEnclosure, header, userFriendlyFilter, programFilter, isNewOnly);
                Store.SaveAll();
            }
            return new BaseServerClass();
        }

        [WebMethod]
        public ServerData GetUserSubscriptionManagementTable(Guid guid, string number, string userMail, byte[] userPassword)
        {
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(new ServerData(), ErrorError, "Пользователь не авторизован");
            }
            lock (Store.Lock)
            {
                DataTable t = Store.Subscription.Clone();
                foreach (DataRow r in Store.Subscription.Select("user_mail = '" + Mail(userMail).Replace("'", "''") + "'", "RequestForMailing_id"))
                {
                    t.ImportRow(r);
                }
                foreach (string c in new[] { "user_mail", "computer_guid", "program_filter", "is_new_only" })
                {
                    t.Columns.Remove(c);
                }
                DataSet ds = new DataSet("data");
                ds.Tables.Add(t);
                ServerData data = new ServerData();
                data.Buffer = Store.Pack(ds);
                return data;
            }
        }

        [WebMethod]
        public SimpleResultInfo DeleteUserSubscription(int subscriptionID)
        {
            SimpleResultInfo info = new SimpleResultInfo();
            lock (Store.Lock)
            {
                DataRow[] rows = Store.Subscription.Select("RequestForMailing_id = " + subscriptionID);
                foreach (DataRow r in rows)
                {
                    Store.Subscription.Rows.Remove(r);
                }
                info.Result = rows.Length > 0;
                Store.SaveAll();
            }
            return info;
        }

        #endregion

        #region listings

        [WebMethod]
        [LengthPrefix]
        public UpdatedData GetDataUpdate(Guid guid, string number, bool needUpdateAll, int dataVersion)
        {
            lock (Store.Lock)
            {
                bool full = needUpdateAll || Store.NeedsFullUpdate(dataVersion);
                DataSet ds = new DataSet("data");
                DataTable notice = Store.Notice.Clone();
                notice.PrimaryKey = null;
                foreach (DataRow r in Store.Notice.Rows)
                {
                    if (full || (int)r["data_version"] > dataVersion)
                    {
                        DataRow row = notice.Rows.Add(r.ItemArray);
                        // No paid version: the source and the contacts are not sent.
                        row["Source_Name"] = Store.PayInfoText;
                        row["Notice_ContactInfo"] = Store.PayInfoText;
                    }
                }
                notice.Columns.Remove("data_version");
                ds.Tables.Add(notice);

                DataTable deleted = new DataTable("notice_deleted");
                deleted.Columns.Add("notice_id", typeof(int));
                deleted.Columns.Add("rubr_id", typeof(int));
                if (!full)
                {
                    foreach (DataRow r in Store.Deleted.Rows)
                    {
                        if ((int)r["data_version"] > dataVersion)
                        {
                            deleted.Rows.Add(r["notice_id"], r["rubr_id"]);
                        }
                    }
                }
                ds.Tables.Add(deleted);

                if (full || Store.ReferenceVersion > dataVersion)
                {
                    foreach (DataTable t in Store.References.Tables)
                    {
                        ds.Tables.Add(t.Copy());
                    }
                }

                // Each batch that carries a user's published listing counts as one view of it.
                foreach (DataRow u in Store.UsersNotice.Rows)
                {
                    if (u["Notice_id"] != DBNull.Value && notice.Select("notice_id = " + (int)u["Notice_id"]).Length > 0)
                    {
                        u["ViewCount"] = (u["ViewCount"] == DBNull.Value ? 0 : (int)u["ViewCount"]) + 1;
                    }
                }
                Store.SaveAll();

                UpdatedData data = new UpdatedData();
                data.DataVersion = Store.DataVersion;
                data.FullVersion = false;
                data.IsFullUpdate = full;
                data.Buffer = Store.Pack(ds);
                return data;
            }
        }

        [WebMethod]
        public NeedUpdateInfo GetDataNeedUpdateInfo(Guid guid, string number, int dataVersion, int[] rubrIDs)
        {
            lock (Store.Lock)
            {
                NeedUpdateInfo info = new NeedUpdateInfo();
                info.Version = Store.DataVersion;
                info.NeedUpdateAll = Store.NeedsFullUpdate(dataVersion);
                rubrIDs = rubrIDs ?? new int[0];
                info.RubrCounts = new int[rubrIDs.Length];
                foreach (DataTable t in new[] { Store.Notice, Store.Deleted })
                {
                    foreach (DataRow r in t.Rows)
                    {
                        if (!info.NeedUpdateAll && (int)r["data_version"] <= dataVersion)
                        {
                            continue;
                        }
                        if (t == Store.Deleted && info.NeedUpdateAll)
                        {
                            continue;
                        }
                        info.Count++;
                        int rubr = r["rubr_id"] == DBNull.Value ? 0 : (int)r["rubr_id"];
                        for (int i = 0; i < rubrIDs.Length; i++)
                        {
                            if (rubrIDs[i] == rubr)
                            {
                                info.RubrCounts[i]++;
                            }
                        }
                    }
                }
                info.NeedUpdate = info.NeedUpdateAll || info.Count > 0;
                return info;
            }
        }

        [WebMethod]
        public ImageInfo GetImages(Guid guid, string number, int rowID)
        {
            lock (Store.Lock)
            {
                ImageInfo info = new ImageInfo();
                info.Images = Store.ImageFiles(rowID).Select(File.ReadAllBytes).ToArray();
                foreach (DataRow u in Store.UsersNotice.Select("Notice_id = " + rowID))
                {
                    u["ClickCount"] = (u["ClickCount"] == DBNull.Value ? 0 : (int)u["ClickCount"]) + 1;
                }
                Store.SaveAll();
                return info;
            }
        }

        [WebMethod]
        public CursInfo GetCurs()
        {
            lock (Store.Lock)
            {
                CursInfo info = new CursInfo();
                if (Store.Curs.Rows.Count == 0)
                {
                    return Fail(info, ErrorError, "Курсы валют недоступны");
                }
                DataRow r = Store.Curs.Rows[Store.Curs.Rows.Count - 1];
                info.USD = (decimal)r["USD"];
                info.EUR = (decimal)r["EUR"];
                info.Date = (DateTime)r["Date"];
                return info;
            }
        }

        #endregion

        #region the users' listings

        private static DataRow[] UserRows(string userMail)
        {
            string mail = Mail(userMail);
            return Store.UsersNotice.Rows.Cast<DataRow>()
                .Where(r => string.Equals(r["user_mail"] as string, mail, StringComparison.OrdinalIgnoreCase)).ToArray();
        }

        private static DataRow UserRow(string userMail, int usersNoticeID)
        {
            return UserRows(userMail).FirstOrDefault(r => r["Notice_id"] != DBNull.Value && (int)r["Notice_id"] == usersNoticeID);
        }

        private static readonly string[] ListColumns = {
            "Notice_id", "UsersNotice_id", "Rubr_id", "UsersNotice_State", "UsersNotice_SourceName", "UsersNotice_Url",
            "UsersNotice_EditLink", "UsersNotice_Comment", "UsersNotice_LocalCreateDate", "UsersNotice_LocalModDate", "computer_guid" };

        private static ServerData UserList(string userMail)
        {
            DataTable t = new DataTable("users_notice");
            foreach (string c in ListColumns)
            {
                t.Columns.Add(c, Store.UsersNotice.Columns[c].DataType);
            }
            foreach (DataRow r in UserRows(userMail).OrderBy(r => (int)r["Notice_id"]))
            {
                t.Rows.Add(ListColumns.Select(c => r[c]).ToArray());
            }
            DataSet ds = new DataSet("data");
            ds.Tables.Add(t);
            ServerData data = new ServerData();
            data.Buffer = Store.Pack(ds);
            return data;
        }

        [WebMethod]
        [LengthPrefix]
        public ServerData GetUsersNotice(Guid guid, string number, string userMail, byte[] userPassword)
        {
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(new ServerData(), ErrorError, "Пользователь не авторизован");
            }
            lock (Store.Lock)
            {
                return UserList(userMail);
            }
        }

        [WebMethod]
        [LengthPrefix]
        public ServerData GetUserNoticebyID(Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID)
        {
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(new ServerData(), ErrorError, "Пользователь не авторизован");
            }
            lock (Store.Lock)
            {
                DataRow row = UserRow(userMail, usersNoticeID);
                if (row == null)
                {
                    return Fail(new ServerData(), ErrorError, "Объявление не найдено");
                }
                DataTable t = Store.UsersNotice.Clone();
                t.ImportRow(row);
                foreach (string c in new[] { "user_mail", "PublishDate", "ViewCount", "ClickCount" })
                {
                    t.Columns.Remove(c);
                }
                // Fields the user's row lacks (e.g. a listing placed through another source) come from the catalogue.
                DataRow listed = Store.Notice.Rows.Find(usersNoticeID);
                if (listed != null)
                {
                    foreach (DataColumn c in Store.Notice.Columns)
                    {
                        if (c.ColumnName == "data_version" || c.ColumnName == "notice_id" || c.ColumnName == "rubr_id")
                        {
                            continue;
                        }
                        if (!t.Columns.Contains(c.ColumnName))
                        {
                            t.Columns.Add(c.ColumnName, c.DataType);
                        }
                        if (t.Rows[0][c.ColumnName] == DBNull.Value)
                        {
                            t.Rows[0][c.ColumnName] = listed[c];
                        }
                    }
                }
                DataTable images = new DataTable("image");
                images.Columns.Add("idx", typeof(int));
                images.Columns.Add("data", typeof(byte[]));
                string[] files = Store.ImageFiles(usersNoticeID);
                for (int i = 0; i < files.Length; i++)
                {
                    images.Rows.Add(i, File.ReadAllBytes(files[i]));
                }
                DataSet ds = new DataSet("data");
                ds.Tables.Add(t);
                ds.Tables.Add(images);
                ServerData data = new ServerData();
                data.Buffer = Store.Pack(ds);
                return data;
            }
        }

        [WebMethod]
        [LengthPrefix]
        public ServerData DeleteUsersNotice(Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID)
        {
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(new ServerData(), ErrorError, "Пользователь не авторизован");
            }
            lock (Store.Lock)
            {
                DataRow row = UserRow(userMail, usersNoticeID);
                if (row == null)
                {
                    return Fail(new ServerData(), ErrorError, "Объявление не найдено");
                }
                if (Store.Notice.Rows.Find(usersNoticeID) != null)
                {
                    Store.DeleteNotice(usersNoticeID, Store.NextDataVersion());
                }
                Store.UsersNotice.Rows.Remove(row);
                string dir = Store.ImageDir(usersNoticeID);
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                Store.SaveAll();
                return UserList(userMail);
            }
        }

        [WebMethod]
        public BaseServerClass PublishUsersNotice(Guid guid, string number, string userMail, byte[] userPassword, byte[] buffer)
        {
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(new BaseServerClass(), ErrorError, "Пользователь не авторизован");
            }
            DataSet ds;
            try
            {
                ds = Store.Unpack(buffer);
            }
            catch (Exception e)
            {
                return Fail(new BaseServerClass(), ErrorError, "Объявление не прочитано: " + e.Message);
            }
            DataTable sent = ds.Tables["users_notice"];
            if (sent == null || sent.Rows.Count != 1)
            {
                return Fail(new BaseServerClass(), ErrorError, "В посылке нет объявления");
            }
            DataRow source = sent.Rows[0];
            int rubr = sent.Columns.Contains("Rubr_id") && source["Rubr_id"] != DBNull.Value
                ? (int)Store.Convert(source["Rubr_id"], typeof(int)) : 0;
            if (rubr == 0)
            {
                return Fail(new BaseServerClass(), ErrorError, "Не указана рубрика объявления");
            }
            object localId = sent.Columns.Contains("UsersNotice_id") ? Store.Convert(source["UsersNotice_id"], typeof(int)) : DBNull.Value;

            lock (Store.Lock)
            {
                string mail = Mail(userMail);
                DateTime now = DateTime.Now;
                // The same local listing published again from the same computer replaces its earlier copy.
                DataRow user = localId == DBNull.Value ? null : UserRows(userMail).FirstOrDefault(r =>
                    r["UsersNotice_id"] != DBNull.Value && (int)r["UsersNotice_id"] == (int)localId
                    && string.Equals(r["computer_guid"] as string, guid.ToString(), StringComparison.OrdinalIgnoreCase));
                int noticeId = user != null ? (int)user["Notice_id"] : Store.NextNoticeId();
                int version = Store.NextDataVersion();

                DataRow notice = Store.CopyRow(source, Store.Notice, false);
                notice["notice_id"] = noticeId;
                notice["rubr_id"] = rubr;
                notice["Source_Name"] = Store.ProgramSourceName;
                notice["Source_type"] = Store.ProgramSourceName;
                notice["String_ModDate"] = now;
                notice["String_url_offer"] = "";
                string contact = string.Join(", ", new[] { "String_Firm", "String_Phone", "String_Email", "String_Web" }
                    .Where(c => sent.Columns.Contains(c) && source[c] != DBNull.Value && source[c].ToString().Trim().Length > 0)
                    .Select(c => source[c].ToString().Trim()).ToArray());
                notice["Notice_ContactInfo"] = contact;

                string dir = Store.ImageDir(noticeId);
                if (Directory.Exists(dir))
                {
                    Directory.Delete(dir, true);
                }
                DataTable images = ds.Tables["image"];
                if (images != null && images.Rows.Count > 0)
                {
                    Directory.CreateDirectory(dir);
                    foreach (DataRow img in images.Rows)
                    {
                        int idx = (int)Store.Convert(img["idx"], typeof(int));
                        File.WriteAllBytes(Path.Combine(dir, idx.ToString("000", CultureInfo.InvariantCulture) + ".jpg"), (byte[])Store.Convert(img["data"], typeof(byte[])));
                    }
                }
                Store.PutNotice(notice, version);

                if (user != null)
                {
                    Store.UsersNotice.Rows.Remove(user);
                }
                DataRow stored = Store.CopyRow(source, Store.UsersNotice, true);
                stored["Notice_id"] = noticeId;
                stored["UsersNotice_id"] = localId;
                stored["Rubr_id"] = rubr;
                stored["UsersNotice_State"] = 128;
                stored["user_mail"] = mail;
                stored["computer_guid"] = guid.ToString();
                stored["UsersNotice_SourceName"] = Store.ProgramSourceName;
                stored["UsersNotice_Url"] = "";
                stored["UsersNotice_EditLink"] = "";
                stored["PublishDate"] = now;
                stored["ViewCount"] = 0;
                stored["ClickCount"] = 0;
                if (Store.UsersNotice.Columns.Contains("UsersNotice_ImageData"))
                {
                    // The photos are kept under images/, not twice.
                    stored["UsersNotice_ImageData"] = DBNull.Value;
                }
                Store.UsersNotice.Rows.Add(stored);
                Store.SaveAll();
            }
            return new BaseServerClass();
        }

        [WebMethod]
        public UsersNoticeStatInfo GetUsersNoticeStats(Guid guid, string number, string userMail, byte[] userPassword, int usersNoticeID)
        {
            UsersNoticeStatInfo info = new UsersNoticeStatInfo();
            if (!SignedIn(userMail, userPassword))
            {
                return Fail(info, ErrorError, "Пользователь не авторизован");
            }
            lock (Store.Lock)
            {
                DataRow row = UserRow(userMail, usersNoticeID);
                if (row == null)
                {
                    return info;
                }
                int state = (int)row["UsersNotice_State"];
                info.HasStat = state == 128 || state == 256;
                info.ViewCount = row["ViewCount"] == DBNull.Value ? 0 : (int)row["ViewCount"];
                info.ClickCount = row["ClickCount"] == DBNull.Value ? 0 : (int)row["ClickCount"];
                return info;
            }
        }

        #endregion

        #region messages and error reports

        private static void WriteReport(string folder, string text)
        {
            string dir = Store.PathOf(folder);
            Directory.CreateDirectory(dir);
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff", CultureInfo.InvariantCulture);
            string path = Path.Combine(dir, name + ".txt");
            for (int i = 1; File.Exists(path); i++)
            {
                path = Path.Combine(dir, name + "-" + i + ".txt");
            }
            File.WriteAllText(path, text, Encoding.UTF8);
        }

        [WebMethod]
        public BaseServerClass SetUserMessage(Guid guid, string number, string userMail, byte[] userPassword, string textEmail, string text, string programVersion, int type, int noticeID)
        {
            lock (Store.Lock)
            {
                WriteReport("messages", "guid: " + guid + "\nnumber: " + number + "\nuser: " + userMail + "\nreply to: " + textEmail
                    + "\nprogram version: " + programVersion + "\ntype: " + type + "\nnotice: " + noticeID + "\n\n" + text + "\n");
            }
            return new BaseServerClass();
        }

        [WebMethod]
        public BaseServerClass SetError(Guid guid, string number, string errorText, string errorFullText, string programVersion)
        {
            lock (Store.Lock)
            {
                WriteReport("errors", "guid: " + guid + "\nnumber: " + number + "\nprogram version: " + programVersion
                    + "\n\n" + errorText + "\n\n" + errorFullText + "\n");
            }
            return new BaseServerClass();
        }

        #endregion

        #region program and structure updates

        private static string[] ProgramVersionFile()
        {
            string path = Store.PathOf("program", "version.txt");
            return File.Exists(path) ? File.ReadAllLines(path, Encoding.UTF8) : null;
        }

        private static bool IsNewer(string offered, string current)
        {
            Version a, b;
            if (Version.TryParse(offered, out a) && Version.TryParse(current, out b))
            {
                return a > b;
            }
            return string.CompareOrdinal(offered, current) > 0;
        }

        [WebMethod]
        public ProgramVersionInfo GetProgramVersionsInfo(string programVersion)
        {
            ProgramVersionInfo info = new ProgramVersionInfo();
            string[] lines;
            lock (Store.Lock)
            {
                lines = ProgramVersionFile();
            }
            if (lines == null || lines.Length == 0 || !IsNewer(lines[0].Trim(), programVersion ?? ""))
            {
                info.IsNewVersion = false;
                info.Version = programVersion;
                info.Description = "";
                return info;
            }
            info.IsNewVersion = true;
            info.Version = lines[0].Trim();
            info.Description = string.Join(Environment.NewLine, lines.Skip(1).ToArray());
            return info;
        }

        [WebMethod]
        [LengthPrefix]
        public ProgramData GetProgramUpdate()
        {
            ProgramData data = new ProgramData();
            lock (Store.Lock)
            {
                string[] lines = ProgramVersionFile();
                string dir = Store.PathOf("program");
                string package = Directory.Exists(dir)
                    ? Directory.GetFiles(dir).Where(f => Path.GetFileName(f) != "version.txt").OrderBy(f => f, StringComparer.Ordinal).FirstOrDefault()
                    : null;
                if (lines == null || package == null)
                {
                    return Fail(data, ErrorError, "Обновление программы отсутствует");
                }
                data.Version = lines[0].Trim();
                data.FileName = Path.GetFileName(package);
                data.Buffer = File.ReadAllBytes(package);
                return data;
            }
        }

        private static string[] SchemaScripts()
        {
            string dir = Store.PathOf("schema");
            if (!Directory.Exists(dir))
            {
                return new string[0];
            }
            return Directory.GetFiles(dir, "*.sql").OrderBy(ScriptNumber).ToArray();
        }

        private static int ScriptNumber(string file)
        {
            int n;
            return int.TryParse(Path.GetFileNameWithoutExtension(file), NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? n : 0;
        }

        [WebMethod]
        public NeedUpdateInfo GetBaseNeedUpdateInfo(Guid guid, string number, int baseNumber)
        {
            NeedUpdateInfo info = new NeedUpdateInfo();
            lock (Store.Lock)
            {
                info.Version = SchemaScripts().Select(ScriptNumber).DefaultIfEmpty(0).Max();
            }
            info.NeedUpdate = info.Version > baseNumber;
            info.Count = info.NeedUpdate ? info.Version - baseNumber : 0;
            info.RubrCounts = new int[0];
            return info;
        }

        [WebMethod]
        [LengthPrefix]
        public UpdatedBase GetBaseUpdate(Guid guid, string number, int baseNumber)
        {
            UpdatedBase data = new UpdatedBase();
            StringBuilder sql = new StringBuilder();
            lock (Store.Lock)
            {
                data.BaseNumber = baseNumber;
                foreach (string file in SchemaScripts())
                {
                    int n = ScriptNumber(file);
                    if (n > baseNumber)
                    {
                        sql.AppendLine(File.ReadAllText(file, Encoding.UTF8));
                        data.BaseNumber = Math.Max(data.BaseNumber, n);
                    }
                }
            }
            byte[] text = Encoding.UTF8.GetBytes(sql.ToString());
            using (MemoryStream packed = new MemoryStream())
            {
                using (System.IO.Compression.DeflateStream zip = new System.IO.Compression.DeflateStream(packed, System.IO.Compression.CompressionMode.Compress, true))
                {
                    zip.Write(text, 0, text.Length);
                }
                data.Buffer = packed.ToArray();
            }
            return data;
        }

        #endregion
    }
}
