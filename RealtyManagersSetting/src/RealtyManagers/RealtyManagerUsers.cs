/*
 * Handles the signed-in user, the user's own notices, the notebook, server photos and Google map
 * pages for the shared RealtyManager class. Public methods taking (supportClass, params object[]
 * param) read their arguments by position, call Service with Computer.Guid and Computer.Number
 * (and User.Login and User.Password where needed), pass the reply to CheckServerResult and return
 * a boxed result. Notice rows flow from the local users_notice table or a server buffer through
 * UsersNoticeRowFromData and UsersNoticeConvert into DorlarenDataTable rows typed by
 * _usersNoticeColumns. Edits go back through UsersNoticeGetEditValues, which keeps only real
 * database columns and drops the service ones. When the user is logged in, UsersNoticeGetTable
 * merges the server list with local rows by local id and computer Guid. The map pages report
 * changes back to the host through window.external.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Globalization;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using RealtyProxy;

using velvoVik;
using velvoVik.Grid;

using RealtyCommon;
using RealtyManagers.Classes;
using RealtyManagers.Setting.RubricaCollection;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers
{
    /// <summary>
    /// Пользователь, его объявления ("Мои объявления"), блокнот, фотографии объявлений, карты Google
    /// и сообщения пользователя
    /// </summary>
    public partial class RealtyManager
    {
        #region Variable

        /// <summary> Состояния объявлений пользователя (RealtyUsersNoticeState) </summary>
        private const int UsersNoticeStateCancel = -2;
        /// <summary>
        /// Cancel, Create and Deleted are the only states UsersNoticeIsOnServer treats as not
        /// placed. Every other value counts as on the server, including New, AnotherSource and any
        /// value the server invents. UsersNoticeGetState also returns Create for a null state, so a
        /// row without a state behaves like an unsaved local draft.
        /// </summary>
        private const int UsersNoticeStateCreate = -1;
        /// <summary>
        /// Written locally only after a successful publish. From then on, the server's own value
        /// replaces it at the next list load through UsersNoticeSyncLocalRow.
        /// </summary>
        private const int UsersNoticeStateNew = 0;
        private const int UsersNoticeStateDeleted = 32;
        /// <summary>
        /// Rows in this state are view-only. UsersNoticeGetRowFromID loads their full data from the
        /// server by Notice_id instead of from the local table.
        /// </summary>
        private const int UsersNoticeStateAnotherSource = 256;

        /// <summary> Центр карты без координат (Москва) </summary>
        private const string GoogleDefaultLatitude = "55.755826";
        /// <summary>
        /// Both values are pasted as text straight into the JavaScript defaultCenter array, so they
        /// must stay plain decimal literals with a dot. The page uses them with zoom 10 when no
        /// points are given.
        /// </summary>
        private const string GoogleDefaultLongitude = "37.617300";

        /// <summary>
        /// Колонки полной строки объявления пользователя: все, что читают и пишут формы
        /// редактирования (EditForm и формы рубрик), с их типами
        /// </summary>
        private static readonly string[,] _usersNoticeColumns = new string[,]
        {
            { "UsersNotice_id", "int" }, { "Rubr_id", "int" }, { "Notice_id", "int" }, { "UsersNotice_State", "int" },
            { "UsersNotice_LocalCreateDate", "date" }, { "UsersNotice_LocalModDate", "date" },
            { "UsersNotice_Comment", "string" }, { "UsersNotice_SourceName", "string" },
            { "UsersNotice_Url", "string" }, { "UsersNotice_EditLink", "string" },
            { "UsersNotice_ImageName", "string" }, { "UsersNotice_ImageData", "bytes" },
            { "String_Firm", "string" }, { "String_Email", "string" }, { "String_Web", "string" }, { "String_Phone", "string" },
            { "Coordinates", "string" },
            { "String_Apartm", "string" }, { "String_Type_Bargain", "string" }, { "String_HouseType", "string" },
            { "String_TimeRea", "string" }, { "String_Balcony", "string" }, { "String_Bathroom", "string" },
            { "String_Parking", "string" }, { "String_Electric", "string" }, { "String_Gas", "string" },
            { "String_Heating", "string" }, { "String_Water", "string" }, { "String_Sewage", "string" },
            { "String_Area_Size_Type", "string" }, { "String_Resort_Type", "string" },
            { "String_Is1", "string" }, { "String_Is2", "string" }, { "String_Is3", "string" },
            { "String_Is1_Type", "string" }, { "String_Is2_Type", "string" }, { "String_Is3_Type", "string" },
            { "String_Need1", "string" }, { "String_Need2", "string" }, { "String_Need3", "string" },
            { "String_Need1_Type", "string" }, { "String_Need2_Type", "string" }, { "String_Need3_Type", "string" },
            { "String_Metro", "string" }, { "String_HouseAdr", "string" }, { "String_House", "string" },
            { "String_Block", "string" }, { "String_Building", "string" }, { "String_Estate", "string" },
            { "String_District", "string" }, { "String_Urban_District", "string" }, { "String_Highway", "string" },
            { "String_Region", "string" }, { "String_Town", "string" },
            { "String_Room_Count_Int", "int" }, { "String_Room_Count_All_Int", "int" },
            { "String_Floor_Int", "int" }, { "String_Floor_All_Int", "int" },
            { "String_Time", "int" }, { "String_Distance_From_Mkad", "int" }, { "String_Price_Valuta", "int" },
            { "String_TotalArea_int", "decimal" }, { "String_LivArea_int", "decimal" }, { "String_KitArea_int", "decimal" },
            { "String_Area_Size_Int", "decimal" }, { "String_Price_Int", "decimal" },
            { "String_NewBuild", "bool" }, { "String_Mortgage", "bool" }, { "String_Telephony", "bool" },
            { "String_Internet", "bool" }, { "String_Private", "bool" },
            { "String_Price_Descr", "string" }, { "String_AddInf", "string" }
        };

        /// <summary> Колонки, которые ведут программа и сервер, а не форма редактирования </summary>
        private static readonly string[] _usersNoticeServiceColumns = new string[]
        {
            "UsersNotice_id", "Rubr_id", "Notice_id", "UsersNotice_ServerID", "UsersNotice_State",
            "UsersNotice_LocalCreateDate", "UsersNotice_LocalModDate",
            "UsersNotice_SourceName", "UsersNotice_Url", "UsersNotice_EditLink"
        };

        /// <summary> Колонки, вычисляемые для списка объявлений </summary>
        private static readonly string[] _usersNoticeListColumns = new string[]
        {
            "UsersNotice_RubrName", "UsersNotice_StateName", "UsersNotice_OnServer"
        };

        #endregion

        #region User

        /// <summary>
        /// Загрузить сохраненного пользователя (логин, пароль, признак сохранения); пользователь не авторизован
        /// </summary>
        public void UserSetLocalProperties()
        {
            // These defaults stay in place if any read below throws, so SetUserInfo always runs,
            // with an empty login and password when the settings cannot be read.
            string login = string.Empty;
            string password = string.Empty;
            bool needSave = false;
            try
            {
                login = DBGetSetting("user_login") ?? string.Empty;
                // Only the exact text "1" turns saving on; null or any other value leaves it
                // false.
                needSave = DBGetSetting("user_need_save") == "1";
                // Returns an empty string for a missing or empty stored value and for one that
                // cannot be decrypted with this computer's key.
                password = UserDecryptPassword(DBGetSetting("user_password"));
            }
            catch (Exception)
            {
                // Без структуры базы (отказ от ее обновления) пользователь остается пустым
            }
            // Passes false, so the user is known but not logged in. The hash is recomputed from
            // the decrypted password, giving an empty array when no password was stored.
            User.SetUserInfo(false, login, password, UserGetPasswordHash(password), needSave);
        }

        /// <summary>
        /// Авторизация пользователя: param = { string email, string password, bool needSave }
        /// </summary>
        /// <returns>RealtyReturnUserRegistartionInfo</returns>
        public object UserCheckRegistration(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Arguments are unpacked by position with direct casts, so a wrong type in any slot
            // throws InvalidCastException before the server is called; needSave must be a boxed
            // bool.
            string email = (string)param[0];
            string password = (string)param[1];
            bool needSave = (bool)param[2];
            // Only this hash goes to the server, never the password text.
            byte[] hash = UserGetPasswordHash(password);

            UserRegistarationInfo info = Service.CheckUserRegistration(Computer.Guid, Computer.Number, email, hash);
            // Shares result handling with UserAddRegistration. Local settings change only when the
            // server reports IsRegister.
            return UserSetRegistrationResult(info, email, password, hash, needSave);
        }

        /// <summary>
        /// Регистрация нового пользователя: param = { string email, string password, bool needSave }
        /// </summary>
        /// <returns>RealtyReturnUserRegistartionInfo</returns>
        public object UserAddRegistration(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            string email = (string)param[0];
            string password = (string)param[1];
            bool needSave = (bool)param[2];
            byte[] hash = UserGetPasswordHash(password);

            // Takes the same arguments as CheckUserRegistration, so the two methods differ only in
            // this call. On success the new account is logged in at once, without a separate login
            // step.
            UserRegistarationInfo info = Service.AddUserRegistration(Computer.Guid, Computer.Number, email, hash);
            return UserSetRegistrationResult(info, email, password, hash, needSave);
        }

        /// <summary>
        /// Напомнить пароль: param = { string email }. Успех - только если нет исключения
        /// </summary>
        public object UserRememberPassword(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            string email = (string)param[0];
            SimpleResultInfo result = Service.RememberUserPassword(Computer.Guid, Computer.Number, email);
            // Server-level errors surface as exceptions from CheckServerResult first. A clean
            // reply with Result false becomes an exception too, so this method always returns
            // null.
            CheckServerResult(result);
            if (!result.Result)
                throw new RealtyException("Пароль не отправлен!", RealtyExceptionType.Error);
            return null;
        }

        /// <summary>
        /// Данные агента авторизованного пользователя (без авторизации ничего не делает)
        /// </summary>
        public object UserGetAgentDataInfo(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Without a login there is no server call, and the agent fields of User keep whatever
            // they held before.
            if (!User.IsLogined)
                return null;

            AgentDataInfo info = Service.GetUserAgentData(Computer.Guid, Computer.Number, User.Login, User.Password);
            CheckServerResult(info);
            // Null fields from the server become empty strings or an empty array, so readers of
            // the agent info need no null checks.
            User.SetAgentInfo(info.FirstName ?? string.Empty, info.LastName ?? string.Empty, info.Agency ?? string.Empty,
                info.Phones ?? new string[0], info.WebSite ?? string.Empty);
            return null;
        }

        /// <summary>
        /// Рассылки пользователя (колонки RequestForMailing_*)
        /// </summary>
        /// <returns>DorlarenDataTable</returns>
        public object UserGetSubscriptionManagementTable(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Sends the credentials held in User without checking IsLogined here.
            ServerData data = Service.GetUserSubscriptionManagementTable(Computer.Guid, Computer.Number, User.Login, User.Password);
            CheckServerResult(data);

            DataSet ds = ServerBufferToDataSet(data.Buffer);
            DorlarenDataTable table = new DorlarenDataTable();
            // These fixed columns are added first so bindings to them exist even when the server
            // buffer holds no table. The server table's own columns are added in the loop below.
            foreach (string column in new string[] { "RequestForMailing_id", "RequestForMailing_IsActive", "RequestForMailing_DateCreate",
                "RequestForMailing_eMail", "RequestForMailing_eMailCopy", "RequestForMailing_ContactDataType", "RequestForMailing_MyContact",
                "RequestForMailing_Note", "RequestForMailing_IsEnclosure", "RequestForMailing_Subject", "RequestForMailing_FriendlyNameQuery" })
            {
                table.AddColumn(column);
            }
            // With no table in the buffer, the result has only the fixed columns and no rows.
            if (ds.Tables.Count > 0)
            {
                foreach (DataColumn column in ds.Tables[0].Columns)
                    table.AddColumn(column.ColumnName);
                foreach (DataRow dataRow in ds.Tables[0].Rows)
                {
                    DorlarenDataRow row = table.NewRow();
                    foreach (DataColumn column in ds.Tables[0].Columns)
                        row[column.ColumnName] = dataRow[column];
                    table.AddRow(row);
                }
            }
            // EndEditRows runs after the last row is added, also for an empty table. Every
            // table-building method here follows this order before returning.
            table.EndEditRows();
            return table;
        }

        /// <summary>
        /// Подписка на рассылку по фильтру: param = { int rubrId, string sqlFilter, string rusFilter, string email,
        /// string copyEmail, string header, bool isEnclosure, string contactType, string myContact, string note, bool isNewOnly }
        /// </summary>
        public object UserAddSubscription(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            int rubrId = Convert.ToInt32(param[0]);
            string sqlFilter = (string)param[1];

            // У веб-метода нет параметра рубрики: она входит в условие фильтра
            string programFilter = "notice.rubr_id = " + rubrId.ToString(CultureInfo.InvariantCulture);
            // Example: rubrId 3 with sqlFilter "price < 100" gives "notice.rubr_id = 3 and (price
            // < 100)". An empty filter leaves only the rubric condition. The parentheses keep an
            // "or" inside the user filter from joining with the rubric condition.
            if (!String.IsNullOrEmpty(sqlFilter))
                programFilter += " and (" + sqlFilter + ")";

            // param[2] to param[10] are passed in the order listed in the summary. The two bools,
            // param[6] and param[10], must be boxed bools or the cast throws.
            BaseServerClass result = Service.AddUserSubscription(Computer.Guid, Computer.Number, User.Login, User.Password,
                programFilter, (string)param[2], (string)param[3], (string)param[4], (string)param[5],
                (bool)param[6], (string)param[7], (string)param[8], (string)param[9], (bool)param[10]);
            CheckServerResult(result);
            return null;
        }

        /// <summary>
        /// Удалить рассылку: param = { DorlarenDataRow row }
        /// </summary>
        /// <returns>bool: удалена ли</returns>
        public object UserDeleteSubscription(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            // Sends only the row's RequestForMailing_id. The row must have that column with a
            // value convertible to int.
            SimpleResultInfo result = Service.DeleteUserSubscription(Convert.ToInt32(row["RequestForMailing_id"]));
            CheckServerResult(result);
            // Returns the server's flag, so false means the server answered without error but
            // removed nothing.
            return result.Result;
        }

        /// <summary>
        /// Оплата по тарифу: param = { object tariffId }
        /// </summary>
        /// <returns>string: пустая строка при успехе, иначе текст ошибки</returns>
        public object UserPay(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // This reply is not passed to CheckServerResult, so payment failures come back as text
            // rather than as exceptions.
            PayInfo info = Service.PayUser(Computer.Guid, Computer.Number, User.Login, User.Password, Convert.ToInt32(param[0]));
            // All three conditions are required. For example, IsPaid true with an ErrorType other
            // than None falls through and returns the error text.
            if (info != null && info.IsPaid && info.ErrorType == RealtyExceptionType.None)
                return string.Empty;
            // A null reply or an empty message gives a fixed text, so an empty string can only
            // mean success.
            if (info == null || String.IsNullOrEmpty(info.ErrorMessage))
                return "Оплата не прошла!";
            return info.ErrorMessage;
        }

        /// <summary>
        /// Ответ сервера на авторизацию или регистрацию: при успехе пользователь авторизован и сохранен
        /// </summary>
        private RealtyReturnUserRegistartionInfo UserSetRegistrationResult(UserRegistarationInfo info, string email, string password, byte[] hash, bool needSave)
        {
            // A null reply is reported here directly, because CheckServerResult is not used on
            // this path.
            if (info == null)
                throw new RealtyException("Сервер не вернул ответ!", RealtyExceptionType.Error);

            // Message is preferred, then ErrorMessage, then an empty string, so the returned info
            // always carries non-null text even on success.
            string message = info.Message;
            if (String.IsNullOrEmpty(message))
                message = info.ErrorMessage;
            if (message == null)
                message = string.Empty;

            // On failure neither User nor the saved settings change, and any previously saved
            // login is kept.
            if (!info.IsRegister)
                return new RealtyReturnUserRegistartionInfo(false, message);

            User.SetUserInfo(true, email, password, hash, needSave);
            // The login is stored even when needSave is false, so UserSetLocalProperties can
            // prefill it at the next start.
            DBSetSetting("user_login", email);
            DBSetSetting("user_need_save", needSave ? "1" : "0");
            // With saving off, an empty string overwrites any earlier stored password, and the
            // next start loads it as empty.
            DBSetSetting("user_password", needSave ? UserEncryptPassword(password) : string.Empty);
            return new RealtyReturnUserRegistartionInfo(true, message);
        }

        /// <summary> Пароль для сервера: MD5 от UTF-8 текста пароля; пустой пароль - пустой массив </summary>
        private static byte[] UserGetPasswordHash(string password)
        {
            // Null and empty both give an empty array, so a user without a stored password sends
            // an empty hash.
            if (String.IsNullOrEmpty(password))
                return new byte[0];
            using (MD5 md5 = MD5.Create())
            {
                // Hashes the UTF-8 bytes into a 16-byte digest. The same password gives the same
                // hash on every computer, unlike the stored encrypted form.
                return md5.ComputeHash(Encoding.UTF8.GetBytes(password));
            }
        }

        /// <summary> Ключ хранения пароля: 48 байт (ключ и вектор) от Guid компьютера </summary>
        private byte[] UserGetPasswordKey()
        {
            // SHA-384 of the 16 Guid bytes. The key depends only on Computer.Guid, so a stored
            // password can be decrypted only where the Guid is the same.
            using (SHA384 sha = SHA384.Create())
            {
                return sha.ComputeHash(Computer.Guid.ToByteArray());
            }
        }

        private string UserEncryptPassword(string password)
        {
            if (String.IsNullOrEmpty(password))
                return string.Empty;
            // Empty passwords are stored as an empty string without encryption. Otherwise the
            // encrypted bytes are Base64-encoded so they fit a text setting.
            return Convert.ToBase64String(DorlarenCrypt.DoEnCryptSemmetricWithArch(Encoding.UTF8.GetBytes(password), UserGetPasswordKey()));
        }

        private string UserDecryptPassword(string value)
        {
            if (String.IsNullOrEmpty(value))
                return string.Empty;
            try
            {
                // Reverses UserEncryptPassword step by step: Base64 decode, decrypt with the same
                // Guid-derived key, then UTF-8 decode. Bad Base64 or a wrong key ends in the catch
                // below.
                return Encoding.UTF8.GetString(DorlarenCrypt.DoDeCryptSemmetricWithDeArch(Convert.FromBase64String(value), UserGetPasswordKey()));
            }
            catch (Exception)
            {
                // Пароль сохранен на другом компьютере (другой Guid): его нужно ввести заново
                return string.Empty;
            }
        }

        #endregion

        #region Application

        /// <summary>
        /// Сообщение или жалоба пользователя: param = { int messageType (0 - сообщение, 11-16 - жалобы UserMessageType),
        /// int noticeId (-1 - без объявления), string textEmail, string text }
        /// </summary>
        public object ApplicationSetUserMessage(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            int messageType = Convert.ToInt32(param[0]);
            int noticeId = Convert.ToInt32(param[1]);
            string textEmail = (string)param[2];
            string text = (string)param[3];

            // Sends the credentials as held in User, whether or not the user is logged in, plus
            // ProgramVersion.
            BaseServerClass result = Service.SetUserMessage(Computer.Guid, Computer.Number, User.Login, User.Password,
                textEmail, text, ProgramVersion, messageType, noticeId);
            CheckServerResult(result);
            return null;
        }

        #endregion

        #region UsersNotice

        /// <summary>
        /// Объявления пользователя: локальные, а при авторизации - с состояниями с сервера и с объявлениями,
        /// размещенными через другие источники
        /// </summary>
        /// <returns>DorlarenDataTable</returns>
        public object UsersNoticeGetTable(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Built with the list columns, so UsersNoticeRowFromData fills the rubric name, state
            // name and placed flag for every row.
            DorlarenDataTable table = UsersNoticeCreateTable(true);

            // Reads only the columns the list needs, not photos or String_* fields.
            // UsersNoticeGetRowFromID loads the full row later. Rows come in ascending local id
            // order.
            DataTable local = DBExecuteTable(
                "SELECT UsersNotice_id, Rubr_id, Notice_id, UsersNotice_State, UsersNotice_LocalCreateDate, UsersNotice_LocalModDate, " +
                "UsersNotice_Comment, UsersNotice_SourceName, UsersNotice_Url, UsersNotice_EditLink FROM users_notice ORDER BY UsersNotice_id");

            DataTable server = null;
            // Without a login the list is purely local and shows the locally stored states.
            if (User.IsLogined)
            {
                ServerData data = Service.GetUsersNotice(Computer.Guid, Computer.Number, User.Login, User.Password);
                CheckServerResult(data);
                DataSet ds = ServerBufferToDataSet(data.Buffer);
                // A buffer without tables leaves server null, and the result is the same as when
                // not logged in.
                if (ds.Tables.Count > 0)
                    server = ds.Tables[0];
            }

            foreach (DataRow localRow in local.Rows)
            {
                // Sync runs before the row is converted, so the list shows the server's state. The
                // local table is also updated as a side effect, so the state is kept, not just
                // displayed.
                if (server != null)
                    UsersNoticeSyncLocalRow(localRow, server);
                table.AddRow(UsersNoticeRowFromData(table, localRow));
            }

            if (server != null)
            {
                foreach (DataRow serverRow in server.Rows)
                {
                    // A server row matches nothing when it lacks UsersNotice_id, carries another
                    // computer's Guid, or has an id with no local row. Such rows are appended
                    // after all local ones.
                    if (UsersNoticeFindLocalRow(serverRow, local) == null)
                    {
                        // Объявление, которого нет в этой программе: только просмотр
                        DorlarenDataRow row = UsersNoticeRowFromData(table, serverRow);
                        // -1 marks rows with no local record. UsersNoticeGetRowFromID takes any
                        // negative id as a signal to load from the server, and no real local id
                        // equals it.
                        row["UsersNotice_id"] = -1;
                        UsersNoticeSetListColumns(row);
                        table.AddRow(row);
                    }
                }
            }

            table.EndEditRows();
            return table;
        }

        /// <summary>
        /// Новая строка объявления со всеми колонками форм редактирования; контакты - из данных автозаполнения.
        /// В таблицу списка строка не добавляется
        /// </summary>
        public DorlarenDataRow UsersNoticeCreateNewRow(DorlarenDataTable listTable)
        {
            // The row belongs to a private table with the edit and database columns but no list
            // columns, not to the table passed in.
            DorlarenDataTable table = UsersNoticeCreateTable(false);
            DorlarenDataRow row = table.NewRow();
            // Stays -1 until UsersNoticeAdd writes back the id assigned by the insert.
            row["UsersNotice_id"] = -1;
            row["UsersNotice_State"] = UsersNoticeStateCreate;
            // Only non-empty autofill values are written; all other contact columns are left
            // untouched.
            if (!String.IsNullOrEmpty(Computer.Company))
                row["String_Firm"] = Computer.Company;
            if (!String.IsNullOrEmpty(Computer.Email))
                row["String_Email"] = Computer.Email;
            if (!String.IsNullOrEmpty(Computer.Web))
                row["String_Web"] = Computer.Web;
            if (!String.IsNullOrEmpty(Computer.Phone))
                row["String_Phone"] = Computer.Phone;
            return row;
        }

        /// <summary>
        /// Сохранить новое объявление: param = { DorlarenDataRow row, int rubrId }
        /// </summary>
        /// <returns>int: локальный идентификатор нового объявления</returns>
        public object UsersNoticeAdd(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            int rubrId = Convert.ToInt32(param[1]);
            DateTime now = DateTime.Now;

            // UsersNoticeGetEditValues drops the service columns, so rubric, state and both dates
            // are added explicitly afterwards.
            Dictionary<string, object> values = UsersNoticeGetEditValues(row);
            values["Rubr_id"] = rubrId;
            values["UsersNotice_State"] = UsersNoticeStateCreate;
            // Both dates get the same moment, so a new notice starts with equal create and modify
            // dates.
            values["UsersNotice_LocalCreateDate"] = now;
            values["UsersNotice_LocalModDate"] = now;

            // Keys that are not columns of users_notice are skipped inside UsersNoticeInsert.
            int id = UsersNoticeInsert(values);
            // Written back so the caller's form keeps editing the same row, and a later
            // UsersNoticeEdit updates the right record.
            row["UsersNotice_id"] = id;
            row["Rubr_id"] = rubrId;
            row["UsersNotice_State"] = UsersNoticeStateCreate;
            return id;
        }

        /// <summary>
        /// Позиция (в отображении) строки с данным локальным идентификатором; -1, если ее нет
        /// </summary>
        public int UsersNoticeGetRowIndexByID(DorlarenDataTable table, int id)
        {
            // Linear scan over displayed positions. Rows with a null id are skipped, and since all
            // server-only rows hold -1, asking for -1 returns the first of them.
            for (int i = 0; i < table.RowCount; i++)
            {
                object value = table[i]["UsersNotice_id"];
                if (value != DBNull.Value && Convert.ToInt32(value) == id)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Полная строка объявления (с фотографиями) по строке списка: param = { DorlarenDataRow listRow }
        /// </summary>
        /// <returns>DorlarenDataRow</returns>
        public object UsersNoticeGetRowFromID(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow listRow = (DorlarenDataRow)param[0];
            DorlarenDataTable table = UsersNoticeCreateTable(true);

            // Объявления не из этой программы (без локального идентификатора) берутся с сервера
            if (UsersNoticeIsOnServerByAnotherSource(listRow) || Convert.ToInt32(listRow["UsersNotice_id"]) < 0)
            {
                // Uses the server's Notice_id, not the local id, so the list row must carry one.
                ServerData data = Service.GetUserNoticebyID(Computer.Guid, Computer.Number, User.Login, User.Password,
                    Convert.ToInt32(listRow["Notice_id"]));
                CheckServerResult(data);
                DataSet ds = ServerBufferToDataSet(data.Buffer);
                // An empty reply, with no table or no row, is turned into an error instead of an
                // empty row.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    throw new RealtyException("Объявление не найдено на сервере!", RealtyExceptionType.Error);

                // Only the first returned row is used.
                DorlarenDataRow row = UsersNoticeRowFromData(table, ds.Tables[0].Rows[0]);
                row["UsersNotice_id"] = -1;
                // Photos arrive as a separate "image" table. They are repacked into the same
                // serialized byte[][] form local rows keep in UsersNotice_ImageData, so the
                // editing forms read both kinds alike.
                if (ds.Tables.Contains("image") && ds.Tables["image"].Rows.Count > 0)
                {
                    List<byte[]> images = new List<byte[]>();
                    // Select with a null filter returns every row, sorted ascending by idx, which
                    // restores the order UsersNoticePublish sent.
                    foreach (DataRow imageRow in ds.Tables["image"].Select(null, "idx"))
                        images.Add((byte[])imageRow["data"]);
                    row["UsersNotice_ImageData"] = UsersNoticeSerializePhoto(images.ToArray());
                }
                // Recomputed after the id was set, so the list columns match the final values.
                UsersNoticeSetListColumns(row);
                table.AddRow(row);
                table.EndEditRows();
                return row;
            }
            else
            {
                // The local path reads the whole database row, including photos and every String_*
                // column.
                DorlarenDataRow row = UsersNoticeLoadRow(table, Convert.ToInt32(listRow["UsersNotice_id"]));
                if (row == null)
                    throw new RealtyException("Объявление не найдено!", RealtyExceptionType.Error);
                table.EndEditRows();
                return row;
            }
        }

        /// <summary>
        /// Объявление размещено на сервере (его нельзя изменять и удалять, только снять)
        /// </summary>
        public bool UsersNoticeIsOnServer(DorlarenDataRow row)
        {
            // A null state counts as Create. Example: state 0 (New) gives true; state 32 (Deleted)
            // or -2 (Cancel) gives false.
            int state = UsersNoticeGetState(row);
            return state != UsersNoticeStateCancel && state != UsersNoticeStateCreate && state != UsersNoticeStateDeleted;
        }

        /// <summary>
        /// Объявление размещено через другие источники (только просмотр)
        /// </summary>
        public bool UsersNoticeIsOnServerByAnotherSource(DorlarenDataRow row)
        {
            return UsersNoticeGetState(row) == UsersNoticeStateAnotherSource;
        }

        /// <summary>
        /// Рубрика объявления; null, если рубрика неизвестна
        /// </summary>
        public RealtyRubricaItem UsersNoticeGetRubricaFromRow(DorlarenDataRow row)
        {
            object rubrId = row["Rubr_id"];
            if (rubrId == DBNull.Value)
                return null;
            // A null Rubr_id returns null above; otherwise the stored value is converted to int
            // and looked up in the rubric collection.
            return SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(Convert.ToInt32(rubrId));
        }

        /// <summary>
        /// Сохранить измененное объявление: param = { DorlarenDataRow row }
        /// </summary>
        public object UsersNoticeEdit(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            DateTime now = DateTime.Now;

            // Service columns are excluded, so an edit never changes the id, rubric, state, server
            // links or creation date; only the modification date is added.
            Dictionary<string, object> values = UsersNoticeGetEditValues(row);
            values["UsersNotice_LocalModDate"] = now;

            // The table's column names are read in lowercase, so each key is lowercased before
            // lookup below.
            List<string> columns = UsersNoticeGetDBColumns();
            StringBuilder sql = new StringBuilder("UPDATE users_notice SET ");
            List<object> sqlValues = new List<object>();
            foreach (KeyValuePair<string, object> value in values)
            {
                // Keys that are not columns of users_notice are left out of the statement.
                if (!columns.Contains(value.Key.ToLower()))
                    continue;
                if (sqlValues.Count > 0)
                    sql.Append(", ");
                // Parameters are numbered in the order they are added. For example, three values
                // give "SET a = @p0, b = @p1, c = @p2", and the WHERE id below takes @p3.
                sql.Append(value.Key).Append(" = @p").Append(sqlValues.Count.ToString(CultureInfo.InvariantCulture));
                sqlValues.Add(value.Value);
            }
            sql.Append(" WHERE UsersNotice_id = @p").Append(sqlValues.Count.ToString(CultureInfo.InvariantCulture));
            sqlValues.Add(Convert.ToInt32(row["UsersNotice_id"]));

            // The affected-row count is not checked, so an id with no record changes nothing and
            // raises no error.
            DBExecute(sql.ToString(), sqlValues.ToArray());
            // Updated on the row itself so the caller sees the new date without reloading.
            row["UsersNotice_LocalModDate"] = now;
            return null;
        }

        /// <summary>
        /// Удалить локальное объявление: param = { DorlarenDataRow row }
        /// </summary>
        /// <returns>bool: удалено ли</returns>
        public object UsersNoticeDelete(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            // Removes only the local record; a copy already placed on the server is not touched.
            // True when at least one row was deleted.
            return DBExecute("DELETE FROM users_notice WHERE UsersNotice_id = @p0", Convert.ToInt32(row["UsersNotice_id"])) > 0;
        }

        /// <summary>
        /// Разместить объявление на сервере: param = { DorlarenDataRow row }
        /// </summary>
        public object UsersNoticePublish(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow listRow = (DorlarenDataRow)param[0];
            int id = Convert.ToInt32(listRow["UsersNotice_id"]);
            // Reloads from the database because the list row lacks the String_* fields and the
            // photos.
            DorlarenDataRow row = UsersNoticeLoadRow(UsersNoticeCreateTable(false), id);
            if (row == null)
                throw new RealtyException("Объявление не найдено!", RealtyExceptionType.Error);

            // Буфер: таблица users_notice с одной полной строкой и таблица image(idx, data) с фотографиями
            DataSet ds = new DataSet("data");
            // Every declared column except the bytes one becomes a typed column, using
            // UsersNoticeGetColumnType. Photos travel in their own table.
            DataTable noticeTable = ds.Tables.Add("users_notice");
            for (int i = 0; i < _usersNoticeColumns.GetLength(0); i++)
            {
                if (_usersNoticeColumns[i, 1] != "bytes")
                    noticeTable.Columns.Add(_usersNoticeColumns[i, 0], UsersNoticeGetColumnType(_usersNoticeColumns[i, 1]));
            }
            DataRow noticeRow = noticeTable.NewRow();
            foreach (DataColumn column in noticeTable.Columns)
                noticeRow[column] = row[column.ColumnName];
            noticeTable.Rows.Add(noticeRow);

            DataTable imageTable = ds.Tables.Add("image");
            imageTable.Columns.Add("idx", typeof(int));
            imageTable.Columns.Add("data", typeof(byte[]));
            // With no photos the image table is still sent, but with no rows.
            if (row["UsersNotice_ImageData"] != DBNull.Value)
            {
                byte[][] images = UsersNoticeDeserializePhoto((byte[])row["UsersNotice_ImageData"]);
                for (int i = 0; i < images.Length; i++)
                    imageTable.Rows.Add(i, images[i]);
            }

            BaseServerClass result = Service.PublishUsersNotice(Computer.Guid, Computer.Number, User.Login, User.Password,
                DataSetToServerBuffer(ds));
            // The local state changes only after CheckServerResult passes. If it throws, the
            // record keeps its previous state and can be published again.
            CheckServerResult(result);

            // Дальше состояние ведет сервер; список обновит его при следующей загрузке
            DBExecute("UPDATE users_notice SET UsersNotice_State = @p0 WHERE UsersNotice_id = @p1", UsersNoticeStateNew, id);
            return null;
        }

        /// <summary>
        /// Снять объявление с сервера: param = { DorlarenDataRow row }
        /// </summary>
        public object UsersNoticeDeleteFromServer(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            int id = Convert.ToInt32(row["UsersNotice_id"]);
            // Notice_id is assigned by the server and reaches the local table only through the
            // sync in UsersNoticeGetTable. When the given row lacks it, the table is read in case
            // a sync happened after this row was loaded.
            object noticeId = row["Notice_id"];
            if (noticeId == DBNull.Value)
                noticeId = DBExecuteScalar("SELECT Notice_id FROM users_notice WHERE UsersNotice_id = @p0", id);
            // null (no record) and DBNull (no id yet) both mean the server has not yet reported an
            // id for this notice.
            if (noticeId == null || noticeId == DBNull.Value)
                throw new RealtyException("Объявление еще не обработано сервером! Обновите список объявлений.", RealtyExceptionType.Warning);

            // The server call takes the server's Notice_id, while the local update below uses the
            // local id.
            ServerData data = Service.DeleteUsersNotice(Computer.Guid, Computer.Number, User.Login, User.Password, Convert.ToInt32(noticeId));
            CheckServerResult(data);

            // Cancel keeps the record locally. UsersNoticeIsOnServer is false for it, so it can be
            // edited and published again.
            DBExecute("UPDATE users_notice SET UsersNotice_State = @p0 WHERE UsersNotice_id = @p1", UsersNoticeStateCancel, id);
            return null;
        }

        /// <summary>
        /// Копия объявления как нового локального: param = { DorlarenDataTable listTable, DorlarenDataRow fullRow }
        /// </summary>
        /// <returns>bool: создана ли копия</returns>
        public object UsersNoticeDouble(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Only the full row in the second slot is read.
            DorlarenDataRow row = (DorlarenDataRow)param[1];
            DateTime now = DateTime.Now;

            // Service columns are excluded, so the copy gets no Notice_id, links or source name.
            // The rubric is copied explicitly, and the Create state makes the copy a fresh draft.
            Dictionary<string, object> values = UsersNoticeGetEditValues(row);
            values["Rubr_id"] = row["Rubr_id"];
            values["UsersNotice_State"] = UsersNoticeStateCreate;
            values["UsersNotice_LocalCreateDate"] = now;
            values["UsersNotice_LocalModDate"] = now;

            // The new rowid is positive for any successful insert, so true means the copy exists.
            return UsersNoticeInsert(values) > 0;
        }

        /// <summary>
        /// Статистика объявления, размещенного через другие источники: param = { DorlarenDataRow row }
        /// </summary>
        /// <returns>UsersNoticeStat</returns>
        public object UsersNoticeGetStat(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            // Asks by the server's Notice_id, so the row must carry one.
            UsersNoticeStatInfo info = Service.GetUsersNoticeStats(Computer.Guid, Computer.Number, User.Login, User.Password,
                Convert.ToInt32(row["Notice_id"]));
            CheckServerResult(info);
            return new UsersNoticeStat(info.HasStat, info.ViewCount, info.ClickCount);
        }

        /// <summary>
        /// Полный текст объявления
        /// </summary>
        public string UsersNoticeGetFullDescription(DorlarenDataRow row)
        {
            // String_full is not one of the declared edit columns. When the row lacks it or it is
            // empty, the additional-info text is used, and the result is empty when both are
            // absent.
            string text = UsersNoticeGetString(row, "String_full");
            if (text.Length == 0)
                text = UsersNoticeGetString(row, "String_AddInf");
            return text;
        }

        /// <summary>
        /// Ссылка на редактирование объявления на сайте
        /// </summary>
        public string UsersNoticeGetEditLink(DorlarenDataRow row)
        {
            // Empty when the row has no link, for example a notice the server has not yet
            // processed.
            return UsersNoticeGetString(row, "UsersNotice_EditLink");
        }

        /// <summary>
        /// Адрес объявления на сайте; пустая строка, если его нет
        /// </summary>
        public string UsersNoticeGetUrl(DorlarenDataRow row)
        {
            // Filled only from the server during sync or a server load.
            return UsersNoticeGetString(row, "UsersNotice_Url");
        }

        /// <summary> Таблица со всеми колонками объявления (и колонками списка) </summary>
        private DorlarenDataTable UsersNoticeCreateTable(bool withListColumns)
        {
            // Declared typed columns come first, then every column the local table really has.
            // This lets SELECT * rows keep columns outside the fixed list, such as
            // UsersNotice_ServerID.
            DorlarenDataTable table = new DorlarenDataTable();
            for (int i = 0; i < _usersNoticeColumns.GetLength(0); i++)
                table.AddColumn(_usersNoticeColumns[i, 0]);
            foreach (string column in UsersNoticeGetDBColumns())
                table.AddColumn(column);
            // Only the list table gets the three computed columns; UsersNoticeRowFromData fills
            // them when UsersNotice_OnServer exists.
            if (withListColumns)
            {
                foreach (string column in _usersNoticeListColumns)
                    table.AddColumn(column);
            }
            return table;
        }

        /// <summary> Колонки таблицы users_notice локальной базы (в нижнем регистре) </summary>
        private List<string> UsersNoticeGetDBColumns()
        {
            List<string> columns = new List<string>();
            foreach (DataRow row in DBExecuteTable("PRAGMA table_info(users_notice)").Rows)
                columns.Add(row["name"].ToString().ToLower());
            return columns;
        }

        /// <summary> Полная строка локального объявления; null, если его нет </summary>
        private DorlarenDataRow UsersNoticeLoadRow(DorlarenDataTable table, int id)
        {
            // SELECT * includes the photo bytes and every String_* column.
            DataTable data = DBExecuteTable("SELECT * FROM users_notice WHERE UsersNotice_id = @p0", id);
            if (data.Rows.Count == 0)
                return null;
            DorlarenDataRow row = UsersNoticeRowFromData(table, data.Rows[0]);
            // The row is added to the caller's table, and the caller calls EndEditRows.
            table.AddRow(row);
            return row;
        }

        /// <summary> Строка таблицы из строки выборки, с типами колонок объявления </summary>
        private DorlarenDataRow UsersNoticeRowFromData(DorlarenDataTable table, DataRow dataRow)
        {
            DorlarenDataRow row = table.NewRow();
            // Columns the table lacks are dropped. The rest pass through UsersNoticeConvert, so
            // stored values take their declared types.
            foreach (DataColumn column in dataRow.Table.Columns)
            {
                if (table.ContainsColumn(column.ColumnName))
                    row[column.ColumnName] = UsersNoticeConvert(column.ColumnName, dataRow[column]);
            }
            // List columns are computed only for tables built with withListColumns, detected by
            // the UsersNotice_OnServer column.
            if (table.ContainsColumn("UsersNotice_OnServer"))
                UsersNoticeSetListColumns(row);
            return row;
        }

        /// <summary> Колонки списка: рубрика, состояние, размещено ли </summary>
        private void UsersNoticeSetListColumns(DorlarenDataRow row)
        {
            RealtyRubricaItem rubrica = UsersNoticeGetRubricaFromRow(row);
            row["UsersNotice_RubrName"] = rubrica != null ? rubrica.FullText : string.Empty;

            // The state is looked up by value. An unknown value gives an empty name, but the
            // placed flag is still computed from the number.
            RealtyDictionaryItem state = SettingCollection.DictionaryCollectionList.UserNoticeState.GetItemByValue(UsersNoticeGetState(row));
            row["UsersNotice_StateName"] = state != null ? state.Text : string.Empty;
            row["UsersNotice_OnServer"] = UsersNoticeIsOnServer(row);
        }

        /// <summary>
        /// Состояние, идентификатор на сервере и ссылки локального объявления - по списку сервера
        /// (сервер хранит локальный идентификатор и Guid компьютера)
        /// </summary>
        private void UsersNoticeSyncLocalRow(DataRow localRow, DataTable server)
        {
            // Linear search; the first matching server row wins.
            DataRow serverRow = null;
            foreach (DataRow row in server.Rows)
            {
                if (UsersNoticeIsServerRowOf(row, localRow))
                {
                    serverRow = row;
                    break;
                }
            }
            // Local notices the server does not know, such as unpublished drafts, stay unchanged.
            if (serverRow == null)
                return;

            // Only columns the server table really has are copied; missing ones keep their local
            // values.
            foreach (string column in new string[] { "Notice_id", "UsersNotice_State", "UsersNotice_SourceName", "UsersNotice_Url", "UsersNotice_EditLink" })
            {
                if (server.Columns.Contains(column))
                    localRow[column] = serverRow[column];
            }
            // All five values are written even when unchanged, so every logged-in list load
            // rewrites each matched record.
            DBExecute("UPDATE users_notice SET Notice_id = @p0, UsersNotice_State = @p1, UsersNotice_SourceName = @p2, " +
                "UsersNotice_Url = @p3, UsersNotice_EditLink = @p4 WHERE UsersNotice_id = @p5",
                localRow["Notice_id"], localRow["UsersNotice_State"], localRow["UsersNotice_SourceName"],
                localRow["UsersNotice_Url"], localRow["UsersNotice_EditLink"], localRow["UsersNotice_id"]);
        }

        /// <summary> Локальная строка, которой соответствует строка сервера; null, если ее нет </summary>
        private DataRow UsersNoticeFindLocalRow(DataRow serverRow, DataTable local)
        {
            foreach (DataRow localRow in local.Rows)
            {
                if (UsersNoticeIsServerRowOf(serverRow, localRow))
                    return localRow;
            }
            return null;
        }

        /// <summary>
        /// A server row matches only when it has a non-null UsersNotice_id. If it carries
        /// computer_guid, that Guid must equal this computer's, ignoring case, because local ids
        /// from different computers can coincide. Example: server id 5 with another Guid matches no
        /// local row and is listed as read-only. Without a computer_guid column, the id alone
        /// decides.
        /// </summary>
        private bool UsersNoticeIsServerRowOf(DataRow serverRow, DataRow localRow)
        {
            DataColumnCollection columns = serverRow.Table.Columns;
            if (!columns.Contains("UsersNotice_id") || serverRow["UsersNotice_id"] == DBNull.Value)
                return false;
            if (columns.Contains("computer_guid") && serverRow["computer_guid"] != DBNull.Value
                && !String.Equals(serverRow["computer_guid"].ToString(), Computer.Guid.ToString(), StringComparison.OrdinalIgnoreCase))
                return false;
            return Convert.ToInt32(serverRow["UsersNotice_id"]) == Convert.ToInt32(localRow["UsersNotice_id"]);
        }

        /// <summary> Значения колонок, которые заполняет форма редактирования </summary>
        private Dictionary<string, object> UsersNoticeGetEditValues(DorlarenDataRow row)
        {
            // Case-insensitive keys, so "Rubr_id" and "rubr_id" address the same entry when
            // callers add service values.
            Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            List<string> dbColumns = UsersNoticeGetDBColumns();
            foreach (string column in row.Table.ColumnNames)
            {
                // A column is kept when its name appears in the lowercase database list and it is
                // not a service column, compared ignoring case.
                if (!dbColumns.Contains(column) || Array.Exists(_usersNoticeServiceColumns, c => String.Equals(c, column, StringComparison.OrdinalIgnoreCase)))
                    continue;
                // Values are converted to their declared types, so an empty string in a numeric
                // column becomes DBNull.
                values[column] = UsersNoticeConvert(column, row[column]);
            }
            return values;
        }

        /// <summary> Вставка объявления; возвращает его локальный идентификатор </summary>
        private int UsersNoticeInsert(Dictionary<string, object> values)
        {
            List<string> dbColumns = UsersNoticeGetDBColumns();
            StringBuilder names = new StringBuilder();
            StringBuilder parameters = new StringBuilder();
            List<object> sqlValues = new List<object>();
            foreach (KeyValuePair<string, object> value in values)
            {
                // Keys are lowercased because the database column list is lowercase.
                if (!dbColumns.Contains(value.Key.ToLower()))
                    continue;
                if (sqlValues.Count > 0)
                {
                    names.Append(", ");
                    parameters.Append(", ");
                }
                names.Append(value.Key);
                // Names and parameters are built in the same loop, so they stay aligned whatever
                // order the dictionary yields: the first kept key gets @p0, the next @p1, and so
                // on.
                parameters.Append("@p").Append(sqlValues.Count.ToString(CultureInfo.InvariantCulture));
                sqlValues.Add(value.Value);
            }
            // Inserts and reads the new rowid in one command. last_insert_rowid is SQLite's id of
            // the row just inserted on this connection.
            object id = DBExecuteScalar("INSERT INTO users_notice (" + names + ") VALUES (" + parameters + "); SELECT last_insert_rowid();",
                sqlValues.ToArray());
            // The rowid arrives as a database number and is narrowed to int; a value beyond the
            // int range would throw OverflowException.
            return Convert.ToInt32(id);
        }

        /// <summary>
        /// Any type word not listed, including "string", maps to string.
        /// </summary>
        private static Type UsersNoticeGetColumnType(string type)
        {
            switch (type)
            {
                case "int": return typeof(int);
                case "decimal": return typeof(decimal);
                case "bool": return typeof(bool);
                case "date": return typeof(DateTime);
                case "bytes": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        /// <summary> Значение ячейки в типе колонки объявления (неизвестные колонки - как есть) </summary>
        private static object UsersNoticeConvert(string column, object value)
        {
            // null and DBNull both become DBNull, so callers test only for DBNull.
            if (value == null || value == DBNull.Value)
                return DBNull.Value;
            // Linear search over the declared columns, matching names ignoring case.
            for (int i = 0; i < _usersNoticeColumns.GetLength(0); i++)
            {
                if (String.Equals(_usersNoticeColumns[i, 0], column, StringComparison.OrdinalIgnoreCase))
                {
                    Type type = UsersNoticeGetColumnType(_usersNoticeColumns[i, 1]);
                    // A value that already has the declared type is returned unchanged.
                    if (value.GetType() == type)
                        return value;
                    // String columns accept any value as invariant text. For example, 12.5m
                    // becomes "12.5", never "12,5".
                    if (type == typeof(string))
                        return Convert.ToString(value, CultureInfo.InvariantCulture);
                    // The bytes column passes through whatever its runtime type is.
                    if (type == typeof(byte[]))
                        return value;
                    // An empty string in a numeric, bool or date column becomes DBNull, because
                    // ChangeType would throw FormatException on it.
                    if (value is string && ((string)value).Length == 0)
                        return DBNull.Value;
                    // Converts with the invariant culture. For example, a long 3 becomes int 3 and
                    // the string "12.5" becomes decimal 12.5; text that does not parse throws.
                    return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                }
            }
            // Undeclared columns, such as UsersNotice_ServerID or the list columns, keep their
            // original value.
            return value;
        }

        private static int UsersNoticeGetState(DorlarenDataRow row)
        {
            object state = row["UsersNotice_State"];
            // A null state is read as Create.
            return state == DBNull.Value ? UsersNoticeStateCreate : Convert.ToInt32(state);
        }

        private static string UsersNoticeGetString(DorlarenDataRow row, string column)
        {
            // A null row, a missing column and DBNull all give an empty string, so callers need no
            // null checks.
            if (row == null || !row.ContainsColumn(column) || row[column] == DBNull.Value)
                return string.Empty;
            return row[column].ToString();
        }

        /// <summary> Фотографии в UsersNotice_ImageData: сериализованный byte[][] (как в PhotoListControl) </summary>
        private static byte[] UsersNoticeSerializePhoto(byte[][] imageArray)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole array is written as one object graph; ToArray copies the bytes out
                // before the stream is disposed.
                new BinaryFormatter().Serialize(ms, imageArray);
                return ms.ToArray();
            }
        }

        private static byte[][] UsersNoticeDeserializePhoto(byte[] serializedPhoto)
        {
            using (MemoryStream ms = new MemoryStream(serializedPhoto))
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The binder limits the types Deserialize may resolve to the two byte array types.
                // Anything else raises SerializationException.
                bf.Binder = new UsersNoticePhotoBinder();
                // The top-level object must be byte[][]; a single byte[] at the top would fail
                // this cast with InvalidCastException.
                return (byte[][])bf.Deserialize(ms);
            }
        }

        /// <summary> При десериализации фотографий допускаются только массивы байтов </summary>
        private sealed class UsersNoticePhotoBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// assemblyName is ignored; only typeName is compared with the full names of byte[][]
            /// and byte[].
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(byte[][]).FullName)
                    return typeof(byte[][]);
                if (typeName == typeof(byte[]).FullName)
                    return typeof(byte[]);
                throw new System.Runtime.Serialization.SerializationException("Недопустимый тип в данных фотографий: " + typeName);
            }
        }

        #endregion

        #region Notebook

        /// <summary>
        /// Записи блокнота
        /// </summary>
        /// <returns>DorlarenDataTable</returns>
        public object NotebookGetTable(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            // Column names keep the database's spelling, including the lowercase notice_id and
            // create_date.
            DataTable data = DBExecuteTable(
                "SELECT Notebook_id, notice_id, Rubr_Name, String_full, Notebook_descr, create_date FROM notebook ORDER BY Notebook_id");
            DorlarenDataTable table = new DorlarenDataTable();
            foreach (DataColumn column in data.Columns)
                table.AddColumn(column.ColumnName);
            foreach (DataRow dataRow in data.Rows)
            {
                DorlarenDataRow row = table.NewRow();
                foreach (DataColumn column in data.Columns)
                {
                    object value = dataRow[column];
                    // Only the two id columns are converted to int; all other values keep the
                    // types the query returned.
                    if (value != DBNull.Value && (column.ColumnName == "Notebook_id" || column.ColumnName == "notice_id"))
                        value = Convert.ToInt32(value);
                    row[column.ColumnName] = value;
                }
                table.AddRow(row);
            }
            table.EndEditRows();
            return table;
        }

        /// <summary>
        /// Добавить объявление в блокнот: param = { DorlarenDataRow noticeRow, string rubricFullText, string comment }
        /// </summary>
        /// <returns>bool: добавлено ли</returns>
        public object NotebookAddRow(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow noticeRow = (DorlarenDataRow)param[0];
            string rubricFullText = (string)param[1];
            string comment = (string)param[2];

            // Rows without a notice_id column are stored with a NULL notice id.
            object noticeId = noticeRow.ContainsColumn("notice_id") ? noticeRow["notice_id"] : DBNull.Value;
            // Stores the local current time as create_date, and the full text is taken from the
            // notice row by GetFromRowNoticeStringFull.
            return DBExecute("INSERT INTO notebook (notice_id, Rubr_Name, String_full, Notebook_descr, create_date) VALUES (@p0, @p1, @p2, @p3, @p4)",
                noticeId, rubricFullText, GetFromRowNoticeStringFull(noticeRow), comment, DateTime.Now) > 0;
        }

        /// <summary>
        /// Изменить комментарий записи блокнота: param = { DorlarenDataRow row, string comment }
        /// </summary>
        /// <returns>bool: изменена ли</returns>
        public object NotebookEditRow(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            string comment = (string)param[1];
            // Changes only the comment; the notice text and rubric name saved with the entry stay
            // as first written.
            return DBExecute("UPDATE notebook SET Notebook_descr = @p0 WHERE Notebook_id = @p1", comment, Convert.ToInt32(row["Notebook_id"])) > 0;
        }

        /// <summary>
        /// Удалить запись блокнота: param = { DorlarenDataRow row }
        /// </summary>
        /// <returns>bool: удалена ли</returns>
        public object NotebookDeleteRow(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            DorlarenDataRow row = (DorlarenDataRow)param[0];
            // True when a row was deleted; an unknown id gives false without an error.
            return DBExecute("DELETE FROM notebook WHERE Notebook_id = @p0", Convert.ToInt32(row["Notebook_id"])) > 0;
        }

        #endregion

        #region Column

        /// <summary>
        /// Фотографии объявления с сервера: param = { DorlarenDataRow row }
        /// </summary>
        /// <returns>List&lt;Image&gt; (пустой, если фотографий нет)</returns>
        public object ColumnClickImagesGet(DorlarenProcessDataSupportClass supportClass, params object[] param)
        {
            List<Image> images = new List<Image>();
            // A missing argument or one that is not a DorlarenDataRow gives an empty list instead
            // of an exception.
            DorlarenDataRow row = param.Length > 0 ? param[0] as DorlarenDataRow : null;
            if (row == null)
                return images;
            // Rows with an IsFoto column skip the server call when it is null or false. Rows
            // without that column always ask the server.
            if (row.ContainsColumn("IsFoto") && (row["IsFoto"] == DBNull.Value || !Convert.ToBoolean(row["IsFoto"])))
                return images;

            // Needs a notice_id column on the row; the request sends no user credentials.
            ImageInfo info = Service.GetImages(Computer.Guid, Computer.Number, Convert.ToInt32(row["notice_id"]));
            CheckServerResult(info);
            // A reply without images gives an empty list.
            if (info.Images != null)
            {
                foreach (byte[] data in info.Images)
                {
                    // Поток остается открытым: его требует Image.FromStream на все время жизни картинки
                    images.Add(Image.FromStream(new MemoryStream(data)));
                }
            }
            // The caller owns the returned images and their streams.
            return images;
        }

        #endregion

        #region Google

        /// <summary> Карта объявления (только просмотр) по колонке Coordinates </summary>
        public string GoogleGetViewHtmlByRow(DorlarenDataRow row, int width, int height)
        {
            // A null Coordinates value becomes an empty string, which makes
            // GoogleGetViewHtmlByCoord throw its "not set" error.
            return GoogleGetViewHtmlByCoord(row["Coordinates"] == DBNull.Value ? string.Empty : row["Coordinates"].ToString(), width, height);
        }

        /// <summary> Карта точки "lat, lng" или области "lat, lng, lat, lng, ..." (только просмотр) </summary>
        public string GoogleGetViewHtmlByCoord(string coord, int width, int height)
        {
            // Malformed coordinates throw FormatException from GoogleParseCoord before any page is
            // built.
            List<string[]> points = GoogleParseCoord(coord);
            if (points.Count == 0)
                throw new RealtyException("Координаты объекта не заданы!", RealtyExceptionType.Error);
            // One point gives a marker page, two or more give a region page. Example: "55.7, 37.6"
            // has one point and gives viewMarker.
            return GoogleBuildHtml(points.Count > 1 ? "viewRegion" : "viewMarker", points, null, width, height);
        }

        /// <summary> Поиск адреса и перемещаемый маркер </summary>
        public string GoogleGetMarkerBySearchToEdit(string search, int width, int height)
        {
            // No points are given, so the page opens at the default center and the geocoder then
            // moves it and places the marker.
            return GoogleBuildHtml("editMarker", new List<string[]>(), search, width, height);
        }

        /// <summary> Поиск адреса и рисование области </summary>
        public string GoogleGetRegionBySearchToEdit(string search, int width, int height)
        {
            // The page opens with an empty polygon; after geocoding, the map centers on the
            // address and vertices are added by clicks.
            return GoogleBuildHtml("editRegion", new List<string[]>(), search, width, height);
        }

        /// <summary> Перемещаемый маркер в заданной точке </summary>
        public string GoogleGetMarkerByCoordToEdit(string coord, int width, int height)
        {
            // Empty coordinates give no points, and the page acts like
            // GoogleGetMarkerByEmptyCoord.
            return GoogleBuildHtml("editMarker", GoogleParseCoord(coord), null, width, height);
        }

        /// <summary> Изменяемая область по заданным вершинам </summary>
        public string GoogleGetRegionByCoordToEdit(string coord, int width, int height)
        {
            // One vertex is allowed here; the page keeps zoom 15 around it instead of fitting
            // bounds.
            return GoogleBuildHtml("editRegion", GoogleParseCoord(coord), null, width, height);
        }

        /// <summary> Маркер без координат: карта в центре по умолчанию, маркер ставится щелчком </summary>
        public string GoogleGetMarkerByEmptyCoord(int width, int height)
        {
            // The first click creates the marker and reports its position.
            return GoogleBuildHtml("editMarker", new List<string[]>(), null, width, height);
        }

        /// <summary> Область без координат: вершины добавляются щелчками по карте </summary>
        public string GoogleGetRegionByEmptyCoord(int width, int height)
        {
            // Each click appends a vertex, and the full path is reported to the host.
            return GoogleBuildHtml("editRegion", new List<string[]>(), null, width, height);
        }

        /// <summary>
        /// Точки из строки координат "lat, lng[, lat, lng ...]" (десятичная точка), в инвариантной записи
        /// </summary>
        private static List<string[]> GoogleParseCoord(string coord)
        {
            List<string[]> points = new List<string[]>();
            // Whitespace alone also gives an empty list.
            if (String.IsNullOrEmpty(coord) || coord.Trim().Length == 0)
                return points;

            // The comma separates both numbers and points, so decimals must use a dot: "55,7,
            // 37,6" would split into four parts.
            string[] parts = coord.Split(',');
            // An odd count cannot form pairs. Example: "55.7, 37.6, 55.8" gives three parts and
            // throws.
            if (parts.Length % 2 != 0)
                throw new FormatException("Неверный формат координат: " + coord);
            for (int i = 0; i < parts.Length; i += 2)
            {
                // Float style allows surrounding spaces, a sign, a decimal point and an exponent.
                // Anything else throws FormatException.
                decimal latitude = Decimal.Parse(parts[i].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                decimal longitude = Decimal.Parse(parts[i + 1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture);
                // Each number is rewritten from the parsed decimal in invariant form, keeping its
                // scale, so " 55.70 " becomes "55.70". The page therefore receives only plain
                // numbers, never raw input text.
                points.Add(new string[] { latitude.ToString(CultureInfo.InvariantCulture), longitude.ToString(CultureInfo.InvariantCulture) });
            }
            return points;
        }

        /// <summary>
        /// Страница карты Google размером width x height. Изменения отдаются программе через window.external:
        /// SaveNewLocation(lat, lng) для маркера, ClearPointList() и AddPoint(lat, lng) для вершин области
        /// </summary>
        private static string GoogleBuildHtml(string mode, List<string[]> points, string search, int width, int height)
        {
            // Builds a JavaScript array literal. Two points give [[55.7,37.6],[55.8,37.7]], and no
            // points give [].
            StringBuilder pointsJs = new StringBuilder("[");
            for (int i = 0; i < points.Count; i++)
            {
                if (i > 0)
                    pointsJs.Append(",");
                pointsJs.Append("[").Append(points[i][0]).Append(",").Append(points[i][1]).Append("]");
            }
            pointsJs.Append("]");

            StringBuilder html = new StringBuilder();
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html><head>");
            // Asks Internet Explorer-based hosts to use their newest document mode.
            html.AppendLine("<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\" />");
            html.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            // Width and height become the map div's pixel size; margins are removed and scrollbars
            // hidden, so the page fits the host exactly.
            html.AppendLine("<style type=\"text/css\">html, body { margin: 0; padding: 0; overflow: hidden; } #map { width: "
                + width.ToString(CultureInfo.InvariantCulture) + "px; height: " + height.ToString(CultureInfo.InvariantCulture) + "px; }</style>");
            html.AppendLine("<script type=\"text/javascript\" src=\"https://maps.googleapis.com/maps/api/js?language=ru\"></script>");
            html.AppendLine("<script type=\"text/javascript\">");
            // mode is inserted unescaped; only the four fixed words from the public methods are
            // ever passed.
            html.AppendLine("var mode = '" + mode + "';");
            html.AppendLine("var points = " + pointsJs + ";");
            // The search text is escaped by GoogleEscapeJs, and null becomes JavaScript null so
            // init skips geocoding.
            html.AppendLine("var search = " + (search == null ? "null" : "'" + GoogleEscapeJs(search) + "'") + ";");
            html.AppendLine("var defaultCenter = [" + GoogleDefaultLatitude + ", " + GoogleDefaultLongitude + "];");
            html.AppendLine("var map, marker, polygon;");
            html.AppendLine("function toLatLng(p) { return new google.maps.LatLng(p[0], p[1]); }");
            html.AppendLine("function saveMarker() {");
            html.AppendLine("  var p = marker.getPosition();");
            // toFixed(6) sends each coordinate as text with six decimals, for example "55.755826".
            html.AppendLine("  window.external.SaveNewLocation(p.lat().toFixed(6), p.lng().toFixed(6));");
            html.AppendLine("}");
            html.AppendLine("function saveRegion() {");
            // The host list is cleared and every vertex re-added, so after each change the host
            // holds the full current path rather than a difference.
            html.AppendLine("  window.external.ClearPointList();");
            html.AppendLine("  polygon.getPath().forEach(function (p) { window.external.AddPoint(p.lat().toFixed(6), p.lng().toFixed(6)); });");
            html.AppendLine("}");
            html.AppendLine("function setMarker(latLng, save) {");
            // The first call creates the marker and later calls move it. Only editMarker makes it
            // draggable and reports drag ends.
            html.AppendLine("  if (!marker) {");
            html.AppendLine("    marker = new google.maps.Marker({ map: map, position: latLng, draggable: mode == 'editMarker' });");
            html.AppendLine("    if (mode == 'editMarker') google.maps.event.addListener(marker, 'dragend', saveMarker);");
            html.AppendLine("  } else marker.setPosition(latLng);");
            html.AppendLine("  if (save) saveMarker();");
            html.AppendLine("}");
            html.AppendLine("function setRegion(path) {");
            html.AppendLine("  var editable = mode == 'editRegion';");
            // The polygon is created even with an empty path, so clicks and geocoding in
            // editRegion always have a path to work on.
            html.AppendLine("  polygon = new google.maps.Polygon({ map: map, paths: path, editable: editable, strokeColor: '#FF0000', fillColor: '#FF0000', fillOpacity: 0.2 });");
            html.AppendLine("  if (editable) {");
            html.AppendLine("    var p = polygon.getPath();");
            // Inserting, moving or removing a vertex all call saveRegion; a map click pushes a
            // vertex, which fires insert_at.
            html.AppendLine("    google.maps.event.addListener(p, 'insert_at', saveRegion);");
            html.AppendLine("    google.maps.event.addListener(p, 'set_at', saveRegion);");
            html.AppendLine("    google.maps.event.addListener(p, 'remove_at', saveRegion);");
            html.AppendLine("  }");
            html.AppendLine("}");
            html.AppendLine("function init() {");
            // The first point is the center. Zoom is 15 with points and 10 on the default center.
            html.AppendLine("  var center = points.length > 0 ? toLatLng(points[0]) : toLatLng(defaultCenter);");
            html.AppendLine("  map = new google.maps.Map(document.getElementById('map'), { center: center, zoom: points.length > 0 ? 15 : 10, mapTypeId: google.maps.MapTypeId.ROADMAP });");
            html.AppendLine("  if (mode == 'viewMarker' || mode == 'editMarker') {");
            // save is false, so the initial marker from the given coordinates is not reported back
            // to the host.
            html.AppendLine("    if (points.length > 0) setMarker(center, false);");
            html.AppendLine("    if (mode == 'editMarker') google.maps.event.addListener(map, 'click', function (e) { setMarker(e.latLng, true); });");
            html.AppendLine("  } else {");
            html.AppendLine("    var path = [], bounds = new google.maps.LatLngBounds();");
            html.AppendLine("    for (var i = 0; i < points.length; i++) { path.push(toLatLng(points[i])); bounds.extend(path[i]); }");
            html.AppendLine("    setRegion(path);");
            // fitBounds runs only for two or more points; a single vertex keeps zoom 15 around it.
            html.AppendLine("    if (points.length > 1) map.fitBounds(bounds);");
            html.AppendLine("    if (mode == 'editRegion') google.maps.event.addListener(map, 'click', function (e) { polygon.getPath().push(e.latLng); });");
            html.AppendLine("  }");
            // Geocoding is asynchronous and runs after the map is built; an address that is not
            // found shows an alert and changes nothing.
            html.AppendLine("  if (search != null && search != '') {");
            html.AppendLine("    new google.maps.Geocoder().geocode({ address: search }, function (results, status) {");
            html.AppendLine("      if (status != google.maps.GeocoderStatus.OK) { alert('Адрес не найден: ' + search); return; }");
            html.AppendLine("      var location = results[0].geometry.location;");
            html.AppendLine("      map.setCenter(location); map.setZoom(15);");
            // In marker mode the found location is placed and reported. In region mode the old
            // vertices are cleared on the map and in the host, and the user draws anew by
            // clicking.
            html.AppendLine("      if (mode == 'editMarker') setMarker(location, true);");
            html.AppendLine("      else { polygon.getPath().clear(); window.external.ClearPointList(); }");
            html.AppendLine("    });");
            html.AppendLine("  }");
            html.AppendLine("}");
            html.AppendLine("</script>");
            html.AppendLine("</head>");
            // init runs on body load, after the Maps script in the head has loaded.
            html.AppendLine("<body onload=\"init()\"><div id=\"map\"></div></body>");
            html.AppendLine("</html>");
            return html.ToString();
        }

        /// <summary> Строка для литерала JavaScript в одинарных кавычках внутри HTML </summary>
        private static string GoogleEscapeJs(string value)
        {
            // Escapes whatever could end a single-quoted literal or break out of the script block:
            // the backslash, both quotes and line breaks, plus <, > and & as \x escapes. Example:
            // "Дом 'A' <1>" becomes "Дом \'A\' \x3C1\x3E".
            StringBuilder result = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': result.Append("\\\\"); break;
                    case '\'': result.Append("\\'"); break;
                    case '"': result.Append("\\\""); break;
                    case '\r': result.Append("\\r"); break;
                    case '\n': result.Append("\\n"); break;
                    case '<': result.Append("\\x3C"); break;
                    case '>': result.Append("\\x3E"); break;
                    case '&': result.Append("\\x26"); break;
                    default: result.Append(c); break;
                }
            }
            return result.ToString();
        }

        #endregion
    }
}
