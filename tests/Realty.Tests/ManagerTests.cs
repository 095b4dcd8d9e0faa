/*
 * Calls RealtyManager in the order the start-up and update forms use, and checks the database,
 * listing data, reference lists and settings against the stub server's seed. Several tests restart
 * through Start to show that what one manager wrote is read back by the next from the same data
 * folder. The rubric table is checked for column types and currency conversion. Filters are
 * applied to it the way find tabs apply them.
 */
using System;
using System.IO;
using RealtyManagers;
using RealtyManagers.Setting.RubricaCollection;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Grid;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// RealtyManager (core): the start-up steps as LoadForm runs them, a data update as StartForm runs it, the rubric
    /// table the grid and find forms use, reference lists, saved filter tabs and settings across a restart; against
    /// the stub server and a fresh data folder per test.
    /// </summary>
    [Collection("RealtyManager")]
    public class ManagerTests : ManagerSession, IClassFixture<StubServer>
    {
        public ManagerTests(StubServer server) : base(server, "realty-manager-")
        {
        }

        private static RealtyRubricaItem Rubric(RealtyManager m, int id)
        {
            // The lookup goes through the manager passed in, so after a restart it must be called
            // with the new manager.
            return m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(id);
        }

        [Fact]
        public void StartUp_CreatesDatabaseStructureAndKeepsTheLicenceWarning()
        {
            // Uses the shared Instance and runs the start-up steps one at a time, so each step's
            // result can be checked.
            RealtyManager m = RealtyManager.Instance;
            m.ComputerSetLocalParameter();
            m.ApplicationSetConfig();
            Assert.False(m.ApplicationGetVersionInfo().IsNewVersion);
            // A non-empty registration result is the licence warning that the test name refers to.
            Assert.NotEqual(String.Empty, m.ComputerCheckRegistration());

            // Before the forced structure update the connection check fails. Afterwards it passes,
            // and no further update is reported.
            Assert.False(m.DBCreateConnectionAndCheck());
            m.DBGetUpdate(Support(), true);
            Assert.True(m.DBCreateConnectionAndCheck());
            Assert.False(m.DBGetNeedUpdateInfo());
            m.ComputerGetInfo(Support());
            m.ComputerSetLocalPropertiesAndCurs();
            m.ComputerGetCursOnLine();
            // The online rate read here is the one the stub server serves.
            Assert.Equal(92.50m, m.Computer.USDCurs);
            Assert.False(m.Computer.FullVersion);

            // The computer's Guid must survive a restart: the next manager reads back the same
            // value.
            Guid guid = m.Computer.Guid;
            Assert.True(Start(false).DBCreateConnectionAndCheck());
            Assert.Equal(guid, RealtyManager.Instance.Computer.Guid);
        }

        [Fact]
        public void StructureUpdate_AppliesTheServersSchemaScriptsAndStoresTheirVersion()
        {
            // Numbered SQL scripts placed in this folder are pending schema updates. The folder is
            // deleted in finally, so later tests see none.
            string schema = Path.Combine(_server.DataDir, "schema");
            Directory.CreateDirectory(schema);
            try
            {
                RealtyManager m = Start(false);
                // With no scripts present, nothing is newer than the stored version, so no update
                // is needed.
                Assert.False(m.DBGetNeedUpdateInfo());
                File.WriteAllText(Path.Combine(schema, "2.sql"), "ALTER TABLE notice ADD COLUMN String_Schema2 NVARCHAR;");
                File.WriteAllText(Path.Combine(schema, "3.sql"), "CREATE TABLE client_note (id INT, note NVARCHAR);");

                // A fresh Start is needed before the manager sees scripts written after it
                // started.
                m = Start(false);
                Assert.True(m.DBGetNeedUpdateInfo());
                // Applying the pending scripts adds the column from script 2 to the rubric table.
                m.DBGetUpdate(Support(), false);
                Assert.True(((DorlarenDataTable)m.NoticeGetTable(Support(), Rubric(m, 100010))).ContainsColumn("String_Schema2"));

                m = Start(false);
                // The stored base version is the highest script number applied, here 3, and it is
                // read back after a restart.
                Assert.Equal(3, m.Computer.BaseVersion);
                Assert.False(m.DBGetNeedUpdateInfo());
                // A forced update with the version already at 3 keeps both the version and the new
                // column.
                m.DBGetUpdate(Support(), true);
                Assert.Equal(3, m.Computer.BaseVersion);
                Assert.True(((DorlarenDataTable)m.NoticeGetTable(Support(), Rubric(m, 100010))).ContainsColumn("String_Schema2"));

                // Script 4 creates client_note again, after script 3 already created it, so the
                // update throws RealtyException. After a restart the version is still 3 and the
                // column from script 2 is still present.
                File.WriteAllText(Path.Combine(schema, "4.sql"), "CREATE TABLE client_note (id INT);");
                Assert.Throws<RealtyException>(() => m.DBGetUpdate(Support(), true));
                m = Start(false);
                Assert.Equal(3, m.Computer.BaseVersion);
                Assert.True(((DorlarenDataTable)m.NoticeGetTable(Support(), Rubric(m, 100010))).ContainsColumn("String_Schema2"));
            }
            finally
            {
                Directory.Delete(schema, true);
            }
        }

        [Fact]
        public void DataUpdate_LandsTypedListingsWithUnpaidTextAndPricesInThreeCurrencies()
        {
            RealtyManager m = Start(false);
            m.ComputerGetCursOnLine();
            m.NoticeGetRubricaCount(Support());
            // Before any data update, 100010 shows 3 new listings and 0 stored ones, and the info
            // asks for a full data update.
            RealtyReturnDataUpdateInfoValue info = (RealtyReturnDataUpdateInfoValue)m.NoticeGetNeedUpdateInfo(Support());
            Assert.True(info.DataUpdateInfoState);
            Assert.True(info.NeedUpdateAllData);
            Assert.Equal(3, Rubric(m, 100010).NewNoticeCount);
            Assert.Equal(0, Rubric(m, 100010).NoticeCount);

            // After the update the counts swap: all three listings are stored, none are new, and
            // no further update is reported.
            m.NoticeGetUpdate(Support(), false);
            m.NoticeGetRubricaCount(Support());
            Assert.Equal(3, Rubric(m, 100010).NoticeCount);
            Assert.Equal(0, Rubric(m, 100010).NewNoticeCount);
            info = (RealtyReturnDataUpdateInfoValue)m.NoticeGetNeedUpdateInfo(Support());
            Assert.False(info.DataUpdateInfoState);

            DorlarenDataTable table = (DorlarenDataTable)m.NoticeGetTable(Support(), Rubric(m, 100010));
            Assert.Equal(3, table.RowCount);
            DorlarenDataRow row = null;
            // Scans for the listing with notice ID 1. If none matches, row stays null and the
            // asserts below fail.
            foreach (DorlarenDataRow r in table)
                if (m.NoticeGetNoticeID(r) == 1) row = r;
            // In this mode the contact and source columns carry a placeholder text in place of
            // their data.
            Assert.Equal("Доступно в платной версии", row["Notice_ContactInfo"]);
            Assert.Equal("Доступно в платной версии", row["Source_Name"]);
            // The rouble price is stored as is. The dollar and euro prices are divided by the rate
            // and rounded to two places. For example, 25500000 / 92.50 = 275675.6756… gives
            // 275675.68, and 25500000 / 100.20 gives 254491.02.
            Assert.Equal(25500000m, row["String_Price_int_rub"]);
            Assert.Equal(Math.Round(25500000m / 92.50m, 2), row["String_Price_int_usd"]);
            Assert.Equal(Math.Round(25500000m / 100.20m, 2), row["String_Price_int_eur"]);
            // In 100010 the room count is a decimal, while the flats rubric below types the same
            // columns as int and long. The filter values here are therefore written as decimals.
            Assert.Equal(2m, row["String_Room_Count_Int"]);
            Assert.IsType<DateTime>(row["String_ModDate"]);
            Assert.IsType<bool>(row["IsFoto"]);

            // A find tab's conditions, typed as 100010's find form gives them.
            DorlarenDataFilter filter = new DorlarenDataFilter();
            // Both conditions are GreaterOrEqual. Of the three listings, only one has at least 2
            // rooms and a price of at least 10000000.
            filter.AddFilter("String_Room_Count_Int", 2m, DorlarenFilterOperation.GreaterOrEqual);
            filter.AddFilter("String_Price_int_rub", 10000000m, DorlarenFilterOperation.GreaterOrEqual);
            table.Filter = filter;
            table.SetView();
            Assert.Equal(1, table.RowCount);

            DorlarenDataTable flats = (DorlarenDataTable)m.NoticeGetTable(Support(), Rubric(m, 100020));
            Assert.IsType<int>(flats[0]["String_Room_Count_Int"]);
            Assert.IsType<long>(flats[0]["String_Price_int_rub"]);
        }

        [Fact]
        public void References_FillFindCombosAndLinkedLocationLists()
        {
            RealtyManager m = Start(false);
            m.NoticeGetUpdate(Support(), true);

            // Reference list 16 yields items whose Value equals their text. An unknown list such
            // as 999 yields an empty array.
            DorlarenItem[] bargain = m.ReferencesGetByIDToText(16);
            Assert.Equal(new[] { "Продажа", "Аренда" }, Array.ConvertAll(bargain, i => i.Text));
            Assert.Equal("Продажа", bargain[0].Value);
            Assert.Empty(m.ReferencesGetByIDToText(999));

            DorlarenDataTable metro = (DorlarenDataTable)m.ReferencesGetTableForMoscowMetro(Support());
            // Streets are looked up by a metro row, here the first station. The first street must
            // give a non-empty location name.
            DorlarenDataTable streets = (DorlarenDataTable)m.ReferencesGetTableMoscowStreetByMoscowMetro(Support(), metro[0]);
            Assert.True(streets.RowCount > 0);
            Assert.NotEqual(String.Empty, m.GetFromRowLocationNameSeek(streets[0]));
        }

        [Fact]
        public void SavedFilterTabs_ComeBackAfterRestart()
        {
            RealtyManager m = Start(false);
            DorlarenDataFilter first = new DorlarenDataFilter();
            // The two filters cover the value kinds a tab may hold: decimal, date, object array
            // and int, each with its operation and display name.
            first.AddFilter("String_Price_int_rub", 1500000.5m, DorlarenFilterOperation.LessOrEqual, "Цена");
            first.AddFilter("String_ModDate", new DateTime(2025, 3, 1), DorlarenFilterOperation.GreaterOrEqual, "Дата");
            DorlarenDataFilter second = new DorlarenDataFilter();
            second.AddFilter("String_Metro", new object[] { "Арбатская", "Сокол" }, DorlarenFilterOperation.InOr, "Метро");
            second.AddFilter("String_Room_Count_Int", 2, DorlarenFilterOperation.Equal, "Комнат");
            m.ApplicationSaveDorlarenDataFilterFromRubrica(Support(), Rubric(m, 100010), new[] { first, second });

            m = Start(false);
            // The filters are read back from a new manager, so they must have been written to the
            // data folder.
            DorlarenDataFilter[] filters = (DorlarenDataFilter[])m.ApplicationGetDorlarenDataFilterFromRubrica(Support(), Rubric(m, 100010));
            Assert.Equal(2, filters.Length);
            Assert.Equal(1500000.5m, filters[0][0].Value);
            Assert.Equal(DorlarenFilterOperation.LessOrEqual, filters[0][0].FilterOperation);
            Assert.Equal("Цена", filters[0][0].ColumnRusName);
            Assert.Equal(new DateTime(2025, 3, 1), filters[0][1].Value);
            // The InOr value comes back as an object array in its original order.
            Assert.Equal(new object[] { "Арбатская", "Сокол" }, (object[])filters[1][0].Value);
            // Assert.Equal compares it with int 2, so an int saved as int must come back as int,
            // not as a decimal.
            Assert.Equal(2, filters[1][1].Value);
            // Nothing was saved for 100020, which gives an empty array.
            Assert.Empty((DorlarenDataFilter[])m.ApplicationGetDorlarenDataFilterFromRubrica(Support(), Rubric(m, 100020)));
        }

        [Fact]
        public void Settings_RatesAutoCheckAndAutofill_KeptAcrossRestart()
        {
            RealtyManager m = Start(false);
            m.Computer.SetCurs(80.5m, 90.25m);
            // The rates are set and then saved, and the restarted manager reads back both values.
            m.ComputerSaveCurs();
            // The true and 15 come back as AutoUpdateCheck and AutoUpdateInterval.
            m.ComputerSaveUpdateProperties(true, 15);
            m.ComputerSaveAutoFillProperties("Агентство", "a@example.org", "realty.example", "8 (495) 000-00-00");

            m = Start(false);
            Assert.Equal(80.5m, m.Computer.USDCurs);
            Assert.Equal(90.25m, m.Computer.EURCurs);
            Assert.True(m.Computer.AutoUpdateCheck);
            Assert.Equal(15, m.Computer.AutoUpdateInterval);
            Assert.Equal("Агентство", m.Computer.Company);
            Assert.Equal("8 (495) 000-00-00", m.Computer.Phone);
        }
    }
}
