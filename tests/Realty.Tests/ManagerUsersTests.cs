/*
 * Drives the user side of RealtyManager the way the user forms call it. Each test starts a manager
 * with Start(true) and signs in wherever the server needs an account. After each server call, a
 * listing's state is read from a freshly fetched table, with its row found by ID through
 * UsersNoticeGetRowIndexByID. Password reminders and messages are checked in the files the stub
 * server writes to its data folder. Png and Photos build the photo cell that a new listing
 * carries.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using RealtyManagers;
using RealtyManagers.Classes;
using velvoVik.Grid;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// RealtyManager (user half): sign-in, mailings, "my listings" from creation to withdrawal, the notebook, photos,
    /// maps and messages, called as the forms call them; against the stub server and a fresh data folder per test.
    /// </summary>
    [Collection("RealtyManager")]
    public class ManagerUsersTests : ManagerSession, IClassFixture<StubServer>
    {
        public ManagerUsersTests(StubServer server) : base(server, "realty-users-")
        {
        }

        private static RealtyReturnUserRegistartionInfo SignIn(RealtyManager m, string email, string password)
        {
            // UserCheckRegistration takes its arguments as an object array; the third element is
            // true in every sign-in here.
            return (RealtyReturnUserRegistartionInfo)m.UserCheckRegistration(Support(), new object[] { email, password, true });
        }

        private static DorlarenDataRow ListRow(RealtyManager m, DorlarenDataTable table, int id)
        {
            // UsersNoticeGetRowIndexByID gives -1 for an ID not in the table, as the last listing
            // test checks.
            return table[m.UsersNoticeGetRowIndexByID(table, id)];
        }

        [Fact]
        public void SignIn_RefusesEmptyPassword_AcceptsAccountWithItsAgentProfile_AndIsRememberedUnpaid()
        {
            RealtyManager m = Start(true);
            // An empty password is refused with a message and leaves the user signed out.
            RealtyReturnUserRegistartionInfo refused = SignIn(m, "demo@example.org", "");
            Assert.False(refused.IsRegister);
            Assert.NotEqual(String.Empty, refused.Message);
            Assert.False(m.User.IsLogined);

            RealtyReturnUserRegistartionInfo info = SignIn(m, "demo@example.org", "secret");
            Assert.True(info.IsRegister);
            Assert.Equal(String.Empty, info.Message);
            Assert.True(m.User.IsLogined);
            // The agent profile is fetched by a separate call after signing in.
            m.UserGetAgentDataInfo(Support());
            Assert.Equal("Мария Демидова", m.User.FirstName + " " + m.User.LastName);
            Assert.Equal("Демо-Недвижимость", m.User.Agency);
            Assert.Equal("http://realty.example/demo", m.User.WebSite);
            Assert.Equal("8 (495) 123-45-67; 8 (916) 765-43-21", m.User.Phones);
            // Against this server, UserPay returns a message saying payment is unavailable.
            Assert.Equal("Оплата недоступна", (string)m.UserPay(Support(), (object)null));
            m.UserRememberPassword(Support(), "demo@example.org");
            // The reminder request is written by the server as a file that names the account.
            Assert.Contains(Directory.GetFiles(Path.Combine(_server.DataDir, "password_requests")),
                f => File.ReadAllText(f).Contains("e-mail: demo@example.org"));

            // After a restart the user is signed out, but the saved login and password are loaded,
            // and NeedSaveUser is true.
            m = Start(true);
            Assert.False(m.User.IsLogined);
            Assert.Equal("demo@example.org", m.User.Login);
            Assert.Equal("secret", m.User.PasswordString);
            Assert.True(m.User.NeedSaveUser);
        }

        [Fact]
        public void Subscription_AddedListedAndDeleted()
        {
            RealtyManager m = Start(true);
            SignIn(m, "agent@example.org", "secret");
            // The query text is stored with the subscription, and its friendly name is what the
            // management table shows. The final true comes back as RequestForMailing_IsActive.
            m.UserAddSubscription(Support(), 100010, "notice.string_room_count_int >= 2", "Комнат ≥ 2", "agent@example.org", "",
                "Новые предложения", false, "FullContact", "", "", true);

            DorlarenDataTable table = (DorlarenDataTable)m.UserGetSubscriptionManagementTable(Support());
            Assert.Equal(1, table.RowCount);
            Assert.Equal("Комнат ≥ 2", table[0]["RequestForMailing_FriendlyNameQuery"]);
            Assert.Equal(true, table[0]["RequestForMailing_IsActive"]);

            // The first delete returns true. Deleting the same row again returns false rather than
            // throwing.
            Assert.True((bool)m.UserDeleteSubscription(Support(), table[0]));
            Assert.False((bool)m.UserDeleteSubscription(Support(), table[0]));
            Assert.Equal(0, ((DorlarenDataTable)m.UserGetSubscriptionManagementTable(Support())).RowCount);
        }

        [Fact]
        public void MyListing_CreatedEditedPublishedWithdrawnDuplicatedAndDeleted()
        {
            RealtyManager m = Start(true);
            // Autofill is saved before the row is created, and the new row takes its phone from
            // it.
            m.ComputerSaveAutoFillProperties("Агентство", "agent@example.org", "", "8 (495) 111-22-33");
            SignIn(m, "demo@example.org", "secret");

            DorlarenDataRow row = m.UsersNoticeCreateNewRow(null);
            Assert.Equal("8 (495) 111-22-33", row["String_Phone"]);
            row["String_Room_Count_Int"] = 2;
            row["String_Price_Int"] = 7500000m;
            row["String_Price_Valuta"] = 0;
            row["String_AddInf"] = "Светлая квартира";
            row["Coordinates"] = "55.751, 37.601";
            row["UsersNotice_ImageName"] = "room.png";
            // The photo cell holds one 4×3 PNG in the serialized form that Photos builds.
            row["UsersNotice_ImageData"] = Photos(Png());
            // The new local listing ID is returned and must be positive.
            int id = (int)m.UsersNoticeAdd(Support(), row, 100010);
            Assert.True(id > 0);

            // The list: the new local listing and the seed's listing placed through another source.
            DorlarenDataTable table = (DorlarenDataTable)m.UsersNoticeGetTable(Support());
            Assert.Equal(2, table.RowCount);
            DorlarenDataRow listRow = ListRow(m, table, id);
            Assert.Equal("Создано", listRow["UsersNotice_StateName"]);
            Assert.False(m.UsersNoticeIsOnServer(listRow));
            // The table has two rows, so 1 minus the new listing's index is the other row's index:
            // index 0 gives 1, and index 1 gives 0.
            DorlarenDataRow other = table[1 - m.UsersNoticeGetRowIndexByID(table, id)];
            Assert.True(m.UsersNoticeIsOnServerByAnotherSource(other));
            // The list row is expanded to its full row before the description and stats are read.
            DorlarenDataRow otherFull = (DorlarenDataRow)m.UsersNoticeGetRowFromID(Support(), other);
            Assert.NotEqual(String.Empty, m.UsersNoticeGetFullDescription(otherFull));
            Assert.True(((UsersNoticeStat)m.UsersNoticeGetStat(Support(), otherFull)).HasStat);

            DorlarenDataRow full = (DorlarenDataRow)m.UsersNoticeGetRowFromID(Support(), listRow);
            Assert.Equal(7500000m, full["String_Price_Int"]);
            Assert.Equal(0, full["String_Price_Valuta"]);
            Assert.Same(m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(100010), m.UsersNoticeGetRubricaFromRow(full));
            // A listing not yet published has no URL, so an empty string comes back.
            Assert.Equal(String.Empty, m.UsersNoticeGetUrl(full));
            full["String_AddInf"] = "Светлая квартира у метро";
            m.UsersNoticeEdit(Support(), full);

            // The state name goes from created to placed to withdrawn. The table is fetched again
            // after each server call to see the new state.
            m.UsersNoticePublish(Support(), listRow);
            table = (DorlarenDataTable)m.UsersNoticeGetTable(Support());
            listRow = ListRow(m, table, id);
            Assert.Equal("Размещено", listRow["UsersNotice_StateName"]);
            Assert.True(m.UsersNoticeIsOnServer(listRow));
            Assert.False(m.UsersNoticeIsOnServerByAnotherSource(listRow));
            // Read from the placed row and used to find the listing in the catalogue after the
            // next data update.
            int noticeId = (int)listRow["Notice_id"];

            // The next data update carries it into the catalogue, with its photo and map.
            m.NoticeGetUpdate(Support(), false);
            DorlarenDataTable rubric = (DorlarenDataTable)m.NoticeGetTable(Support(), m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(100010));
            DorlarenDataRow published = null;
            foreach (DorlarenDataRow r in rubric)
                if (m.NoticeGetNoticeID(r) == noticeId) published = r;
            Assert.Equal("Светлая квартира у метро", published["String_AddInf"]);
            // There is one image, from the single PNG. The map HTML writes the stored "55.751,
            // 37.601" as [55.751,37.601], without the space.
            Assert.Single((List<Image>)m.ColumnClickImagesGet(Support(), published));
            Assert.Contains("[55.751,37.601]", m.GoogleGetViewHtmlByRow(published, 400, 300));

            // Withdrawing keeps the local listing, now marked as withdrawn and no longer on the
            // server.
            m.UsersNoticeDeleteFromServer(Support(), listRow);
            table = (DorlarenDataTable)m.UsersNoticeGetTable(Support());
            listRow = ListRow(m, table, id);
            Assert.Equal("Снято", listRow["UsersNotice_StateName"]);
            Assert.False(m.UsersNoticeIsOnServer(listRow));

            full = (DorlarenDataRow)m.UsersNoticeGetRowFromID(Support(), listRow);
            // Duplicating adds a third row. Deleting the original then leaves two rows, and its ID
            // is no longer found.
            Assert.True((bool)m.UsersNoticeDouble(Support(), table, full));
            table = (DorlarenDataTable)m.UsersNoticeGetTable(Support());
            Assert.Equal(3, table.RowCount);
            Assert.True((bool)m.UsersNoticeDelete(Support(), ListRow(m, table, id)));
            table = (DorlarenDataTable)m.UsersNoticeGetTable(Support());
            Assert.Equal(-1, m.UsersNoticeGetRowIndexByID(table, id));
            Assert.Equal(2, table.RowCount);
        }

        [Fact]
        public void Notebook_AddEditDelete()
        {
            RealtyManager m = Start(true);
            m.NoticeGetUpdate(Support(), true);
            DorlarenDataRow notice = ((DorlarenDataTable)m.NoticeGetTable(Support(), m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(100010)))[0];

            Assert.True((bool)m.NotebookAddRow(Support(), notice, "Квартиры", "позвонить"));
            DorlarenDataTable table = (DorlarenDataTable)m.NotebookGetTable(Support());
            Assert.Equal(1, table.RowCount);
            // The notebook row must render the same full listing string as the catalogue row it
            // was made from.
            Assert.Equal(m.GetFromRowNoticeStringFull(notice), m.GetFromRowNoticeStringFull(table[0]));

            Assert.True((bool)m.NotebookEditRow(Support(), table[0], "перезвонить"));
            table = (DorlarenDataTable)m.NotebookGetTable(Support());
            Assert.Equal("перезвонить", m.GetFromRowNotebookDescr(table[0]));

            // As with subscriptions, deleting returns true once and false for the same row again,
            // and the table ends empty.
            Assert.True((bool)m.NotebookDeleteRow(Support(), table[0]));
            Assert.False((bool)m.NotebookDeleteRow(Support(), table[0]));
            Assert.Equal(0, ((DorlarenDataTable)m.NotebookGetTable(Support())).RowCount);
        }

        [Fact]
        public void PhotosMapsAndMessage_ForCatalogueListings()
        {
            RealtyManager m = Start(true);
            m.NoticeGetUpdate(Support(), true);
            DorlarenDataTable table = (DorlarenDataTable)m.NoticeGetTable(Support(), m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(100010));
            foreach (DorlarenDataRow r in table)
            {
                List<Image> images = (List<Image>)m.ColumnClickImagesGet(Support(), r);
                // A listing has images exactly when IsFoto is true.
                Assert.Equal((bool)r["IsFoto"], images.Count > 0);
            }
            // A null row gives an empty image list.
            Assert.Empty((List<Image>)m.ColumnClickImagesGet(Support(), new object[] { null }));

            // The coordinate text is a flat comma-separated list read in pairs. Six numbers become
            // three points, written without spaces.
            string view = m.GoogleGetViewHtmlByCoord("55.7, 37.6, 55.8, 37.7, 55.8, 37.6", 400, 300);
            Assert.Contains("[[55.7,37.6],[55.8,37.7],[55.8,37.6]]", view);
            Assert.Contains("width: 400px; height: 300px", view);
            // An empty coordinate string throws RealtyException.
            Assert.Throws<RealtyException>(() => m.GoogleGetViewHtmlByCoord("", 400, 300));
            Assert.Contains("window.external.SaveNewLocation", m.GoogleGetMarkerBySearchToEdit("Москва 'Тверская' 1", 400, 300));
            // Single quotes in the search text are escaped with a backslash inside the quoted
            // script string.
            Assert.Contains("'Москва \\'Тверская\\' 1'", m.GoogleGetMarkerBySearchToEdit("Москва 'Тверская' 1", 400, 300));
            // The region-picking HTML calls back into the host through window.external to clear
            // and add points.
            string region = m.GoogleGetRegionByEmptyCoord(400, 300);
            Assert.Contains("window.external.ClearPointList", region);
            Assert.Contains("window.external.AddPoint", region);

            // 12 is passed as the message kind, and the text must appear in one of the files the
            // server wrote.
            m.ApplicationSetUserMessage(Support(), 12, m.NoticeGetNoticeID(table[0]), "agent@example.org", "Цена указана неверно");
            string[] messages = Directory.GetFiles(Path.Combine(_server.DataDir, "messages"));
            Assert.Contains(messages, f => File.ReadAllText(f).Contains("Цена указана неверно"));
        }

        private static byte[] Png()
        {
            // A blank 4×3 bitmap saved as PNG gives a small valid image for the photo cell.
            using (Bitmap bitmap = new Bitmap(4, 3))
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary> The photo cell as PhotoListControl writes it: a serialized byte[][]. </summary>
        private static byte[] Photos(params byte[][] images)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // The whole jagged array is serialized in one call, so each image stays a separate
                // byte array inside the cell.
                new BinaryFormatter().Serialize(ms, images);
                return ms.ToArray();
            }
        }
    }
}
