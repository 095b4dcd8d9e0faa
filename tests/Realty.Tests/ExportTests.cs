/*
 * Exercises the main window's export menu items end to end against a stub server and checks what
 * they write. Each test calls OpenMainWindow, which runs the startup steps, clears the StartForm
 * singleton, invokes the form's Load handler on the UI thread and moves to the first listing
 * rubric. Click then fires a menu item on the UI thread, optionally answering a message box. The
 * tests read back the report files written beside the test host's exe, or the logs that the stub
 * programs found on PATH write into a per-instance folder. Dispose clears that shared state again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RealtyManagers;
using RealtyManagers.Setting.RubricaCollection;
using RealtyStart;
using velvoVik.Grid;
using velvoVik.Navigations;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// Reports (E1 agent, E2 client): the main window's export menu items on the first rubric's listings, to a text
    /// file, an HTML file and Excel (the stand-in in stubs/ExcelStandIn); against the stub server, with stubs/bin
    /// (notepad.exe, IEXPLORE.EXE) on PATH and their logs in a fresh folder.
    /// </summary>
    [Collection("RealtyManager")]
    public class ExportTests : ManagerSession, IClassFixture<StubServer>
    {
        /// <summary>
        /// A fresh GUID-named folder per test instance, so AgentExcel's Assert.Single sees only
        /// this test's workbook.
        /// </summary>
        private readonly string _logDir;
        private StartForm _form;

        public ExportTests(StubServer server) : base(server, "realty-export-")
        {
            _logDir = Path.Combine(Path.GetTempPath(), "realty-export-log-" + Guid.NewGuid().ToString("N"));
            // Set before any export, so the stub programs started later inherit it and log here.
            Environment.SetEnvironmentVariable("REALTY_STUB_LOG_DIR", _logDir);
            DirectoryInfo root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test binary folder, assuming some ancestor holds stubs/bin.
            while (!Directory.Exists(Path.Combine(root.FullName, "stubs", "bin")))
                root = root.Parent;
            string stubBin = Path.Combine(root.FullName, "stubs", "bin");
            string path = Environment.GetEnvironmentVariable("PATH") ?? String.Empty;
            // Prepending puts the stub notepad.exe and IEXPLORE.EXE ahead of system ones; the
            // StartsWith check keeps PATH from growing with every test instance.
            if (!path.StartsWith(stubBin))
                Environment.SetEnvironmentVariable("PATH", stubBin + Path.PathSeparator + path);
        }

        public override void Dispose()
        {
            // The form was created on the UI thread, so it is disposed there.
            if (_form != null)
                VelvoVikTests.RunOnUiThread(() => _form.Dispose());
            // Clearing the private static singleton makes the next StartForm.Instance build a new
            // form.
            typeof(StartForm).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The program writes its reports beside the running exe (here the test host's).
            File.Delete(Report("txt"));
            File.Delete(Report("html"));
            // Errors are swallowed, for example when a stub program still holds a log open.
            try { Directory.Delete(_logDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            base.Dispose();
        }

        /// <summary> LoadForm's steps and a data update, then the main window's Load, then its first rubric. </summary>
        private StartForm OpenMainWindow()
        {
            Start(false).NoticeGetUpdate(Support(), false);

            // Resets the singleton even if an earlier test left a form behind, so Instance returns
            // a new form that sees the data update just made.
            typeof(StartForm).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            VelvoVikTests.RunOnUiThread(() =>
            {
                _form = StartForm.Instance;
                // The Load handler is invoked by reflection with the form as sender, instead of
                // showing the window.
                typeof(StartForm).GetMethod("FormStart_Load", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(_form, new object[] { _form, EventArgs.Empty });
                DorlarenNavigationControl navigation = Field<DorlarenNavigationControl>("_navigationControl");
                // Starts at 1 because index 0 is "Главная", which is not a listing rubric, and
                // stops at the first RealtyRubricaItem. There is no upper bound on i.
                for (int i = 1; !(navigation.CurentItem is RealtyRubricaItem); i++)
                    navigation.SelectRubric(i);
            });
            // At least two rows are needed, because AgentText marks row 1.
            Assert.True(Table.RowCount > 1);
            return _form;
        }

        private T Field<T>(string name)
        {
            // Reads a private field of the current _form by name. A wrong name makes GetField
            // return null and the call throw.
            return (T)typeof(StartForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_form);
        }

        private DorlarenDataTable Table
        {
            get { return Field<DorlarenDataTable>("_noticeTable"); }
        }

        private DorlarenDataGridColumn[] Columns
        {
            // The cast holds only while a listing rubric is current.
            get { return ((RealtyRubricaItem)Field<DorlarenNavigationControl>("_navigationControl").CurentItem).GridColumnCollection.Items; }
        }

        private string Header(string columnName)
        {
            // Maps an internal column name to the display header that the exports write. An
            // unknown name makes Array.Find return null and the call throw.
            return Array.Find(Columns, c => c.ColumnName == columnName).ColumnRusName;
        }

        /// <summary> Clicks a menu item on the UI thread, answering the message box, if one opens, with answer; returns its text. </summary>
        private string Click(string menuItem, DialogResult answer = DialogResult.None)
        {
            string text = null;
            VelvoVikTests.RunOnUiThread(() =>
            {
                // A Windows Forms timer ticks on the UI thread. PerformClick blocks inside the
                // message box's modal loop, which still processes these ticks, so the box can be
                // answered from here.
                Timer timer = new Timer();
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        if (open is velvoVik.Forms.DorlarenMessageBoxForm && open.Visible)
                        {
                            timer.Stop();
                            // Reads the message from the box's private textBox1 before closing it.
                            text = ((TextBox)open.GetType().GetField("textBox1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open)).Text;
                            // Setting DialogResult ends the modal loop, so the export sees this
                            // answer.
                            open.DialogResult = answer;
                            return;
                        }
                    }
                };
                // With None the timer never starts, so this overload must only be used where no
                // box opens.
                if (answer != DialogResult.None)
                    timer.Start();
                using (timer)
                    Field<ToolStripMenuItem>(menuItem).PerformClick();
            });
            return text;
        }

        private static string Report(string extension)
        {
            // Application.StartupPath is the test host's exe folder, where the program writes its
            // reports.
            return Application.StartupPath + @"\report." + extension;
        }

        /// <summary> The log of a started stand-in (notepad.exe, IEXPLORE.EXE), once it has written it. </summary>
        private string WaitForLog(string name)
        {
            string path = Path.Combine(_logDir, name);
            // Polls up to 100 times at 100 ms, about 10 seconds. A missing log yields an empty
            // string, so Contains checks fail.
            for (int i = 0; i < 100 && !File.Exists(path); i++)
                System.Threading.Thread.Sleep(100);
            return File.Exists(path) ? File.ReadAllText(path) : String.Empty;
        }

        private static List<string[]> ReadText()
        {
            List<string[]> rows = new List<string[]>();
            foreach (string line in File.ReadAllLines(Report("txt")))
                rows.Add(line.TrimEnd('\t').Split('\t'));
            return rows;
        }

        [Fact]
        public void AgentText_MarkedRowsOnly_WithContactsAndDescriptionCutTo500()
        {
            OpenMainWindow();
            // Only row 1 is marked, so the report should hold a header line plus that one row.
            Table[1].isSelect = true;
            // 600 characters exceed the 500 limit; the expected cell is 496 characters plus "
            // ...", 500 in all.
            Table[1]["String_full"] = new string('ж', 600);
            // Deleted first so a stale report from an earlier run cannot pass the test.
            File.Delete(Report("txt"));

            Click("_fullDataTxtExportToolStripMenuItem");

            List<string[]> rows = ReadText();
            Assert.Equal(2, rows.Count);
            string[] header = rows[0];
            Assert.Equal("Описание", header[header.Length - 1]);
            Assert.Contains(Header("Notice_ContactInfo"), header);
            Assert.Contains(Header("Source_Name"), header);
            Assert.DoesNotContain(Header("IsFoto"), header);
            Assert.DoesNotContain(Header("IsMap"), header);
            Assert.Equal(header.Length, rows[1].Length);
            Assert.Equal(new string('ж', 496) + " ...", rows[1][header.Length - 1]);
            int price = Array.IndexOf(header, Header("String_Price_rub"));
            Assert.Equal(Table[1]["String_Price_rub"].ToString().Trim(), rows[1][price]);
            Assert.Contains("report.txt", WaitForLog("notepad.log"));
        }

        [Fact]
        public void ClientHtml_AllRowsWithoutContactsSourceLinkOrDescription_UnderAgentBlock()
        {
            OpenMainWindow();
            File.Delete(Report("html"));

            Click("_shortDataHtmlExportToolStripMenuItem");

            // The "Компания:" check stands for the agent block above the table.
            string html = File.ReadAllText(Report("html"), Encoding.UTF8);
            Assert.Contains("<h1>", html);
            Assert.Contains("Компания:", html);
            Assert.DoesNotContain(System.Net.WebUtility.HtmlEncode(Header("Notice_ContactInfo")), html);
            Assert.DoesNotContain(System.Net.WebUtility.HtmlEncode(Header("Source_Name")), html);
            Assert.DoesNotContain(System.Net.WebUtility.HtmlEncode(Header("String_url_offer")), html);
            Assert.DoesNotContain(System.Net.WebUtility.HtmlEncode("Описание"), html);
            // Splitting on "<tr>" gives one more piece than there are occurrences. For example, 5
            // rows plus a header is 6 "<tr>" and 7 pieces.
            Assert.Equal(Table.RowCount + 1, html.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("report.html", WaitForLog("browser.log"));
        }

        [Fact]
        public void AgentExcel_SheetHoldsHeaderAndEveryRow()
        {
            OpenMainWindow();

            Click("_fullDataXlsExportToolStripMenuItem");

            // The Excel export leaves its workbook as an excel-*.html file in the log folder.
            string[] books = Directory.GetFiles(_logDir, "excel-*.html");
            Assert.Single(books);
            string sheet = File.ReadAllText(books[0], Encoding.UTF8);
            Assert.Contains(">Описание</td>", sheet);
            Assert.Contains(">" + Header("Notice_ContactInfo") + "</td>", sheet);
            // Every row's trimmed price must appear as a cell, which shows that no row was
            // dropped.
            for (int i = 0; i < Table.RowCount; i++)
                Assert.Contains(">" + Table[i]["String_Price_rub"].ToString().Trim() + "</td>", sheet);
        }

        /// <summary> With "Главная" current the export answers "Не выбрана ни одна рубрика!" and writes nothing. </summary>
        [Fact]
        public void NoRubricOpen_ExportWarnsAndWritesNothing()
        {
            OpenMainWindow();
            // Index 0 selects "Главная", which leaves no listing rubric current.
            VelvoVikTests.RunOnUiThread(() => Field<DorlarenNavigationControl>("_navigationControl").SelectRubric(0));
            File.Delete(Report("txt"));

            // OK dismisses the warning, and Click returns its text.
            Assert.Equal("Не выбрана ни одна рубрика!", Click("_fullDataTxtExportToolStripMenuItem", DialogResult.OK));
            Assert.False(File.Exists(Report("txt")));
        }

        [Fact]
        public void Over1000Rows_AskFirst_NoExportsNothing_YesExportsTheFirst1000()
        {
            OpenMainWindow();
            DorlarenDataTable table = Table;
            int seedRows = table.RowCount;
            // Each pass appends copies of the first seedRows rows and calls SetView, so the count
            // grows by seedRows. For example, 3 seed rows grow 3, 6, … up to 1002.
            while (table.RowCount <= 1000)
            {
                for (int i = 0; i < seedRows; i++)
                    table.ImportRow(table[i]);
                table.SetView();
            }
            File.Delete(Report("txt"));

            // Answering No to the over-1000 question must leave no report.
            Click("_shortDataTxtExportToolStripMenuItem", DialogResult.No);
            Assert.False(File.Exists(Report("txt")));

            Click("_shortDataTxtExportToolStripMenuItem", DialogResult.Yes);
            // 1001 lines are the header plus the first 1000 rows.
            Assert.Equal(1001, ReadText().Count);
        }
    }
}
