/*
 * Exercises the velvoVik data table and the background worker through the same paths the program
 * uses. MakeTable builds one four-row listings table, each test sets a filter or a sort on it and
 * calls SetView, and ViewIds reads back the notice ids the view shows as a comma-joined string.
 * The DoWork tests cannot run on a test thread, so RunOnUiThread passes each one to a single
 * lasting STA thread through a blocking queue and waits for it. Exceptions are carried back from
 * that thread and rethrown on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// velvoVik: the in-memory filter and sort of a listings table as a find tab and the grid set
    /// them, the subscription filter texts, and the modal worker of DorlarenProcessDataManager.
    /// </summary>
    public class VelvoVikTests
    {
        // id, price (decimal, DBNull in row 3), address (string, DBNull in row 3), rooms (int), floor (int)
        private static DorlarenDataTable MakeTable()
        {
            // The five columns are added in the same order as the values in each data array,
            // because rows are filled by position rather than by name.
            DorlarenDataTable table = new DorlarenDataTable();
            table.AddColumn("Notice_id");
            table.AddColumn("Price");
            table.AddColumn("Address");
            table.AddColumn("Rooms");
            table.AddColumn("Floor");
            object[][] data =
            {
                new object[] { 0, 100m, "Москва, Тверская", 1, 5 },
                new object[] { 1, 200m, "Химки, Ленина", 2, 5 },
                new object[] { 2, 300m, "Москва, Арбат", 3, 1 },
                new object[] { 3, DBNull.Value, DBNull.Value, 2, 5 },
            };
            table.BeginEditRows();
            foreach (object[] values in data)
            {
                DorlarenDataRow row = table.NewRow();
                // Index i matches the column's position from AddColumn, so Notice_id holds 0 to 3
                // and equals the row's place in the unfiltered table.
                for (int i = 0; i < values.Length; i++) row[i] = values[i];
                table.AddRow(row);
            }
            table.EndEditRows();
            return table;
        }

        private static string ViewIds(DorlarenDataTable table)
        {
            List<string> ids = new List<string>();
            // The column was added as "Notice_id" but is read here as "notice_id", so these tests
            // rely on column lookup ignoring case.
            for (int i = 0; i < table.RowCount; i++) ids.Add(table[i]["notice_id"].ToString());
            return string.Join(",", ids.ToArray());
        }

        /// <summary>
        /// Each case gives the column, the value, the operation and the expected ids. For example,
        /// NotEqual 200 keeps row 3, whose price is empty, but Greater 100 gives only "1,2", so an
        /// empty price passes no comparison.
        /// </summary>
        public static IEnumerable<object[]> FilterCases()
        {
            yield return new object[] { "Price", 200m, DorlarenFilterOperation.Equal, "1" };
            yield return new object[] { "Price", DBNull.Value, DorlarenFilterOperation.Equal, "3" };
            yield return new object[] { "Price", 200m, DorlarenFilterOperation.NotEqual, "0,2,3" };
            yield return new object[] { "Price", 100m, DorlarenFilterOperation.Greater, "1,2" };
            yield return new object[] { "Price", 200m, DorlarenFilterOperation.GreaterOrEqual, "1,2" };
            yield return new object[] { "Price", 300m, DorlarenFilterOperation.Less, "0,1" };
            yield return new object[] { "Price", 200m, DorlarenFilterOperation.LessOrEqual, "0,1" };
            // "москва " in lower case and with a trailing space still matches rows 0 and 2, so the
            // expected result requires matching that ignores case and trims the value.
            yield return new object[] { "Address", "москва ", DorlarenFilterOperation.In, "0,2" };
            yield return new object[] { "Address", new string[] { "Тверская", "химки" }, DorlarenFilterOperation.InOr, "0,1" };
            // Passes an object[] where the other cases pass a string[]. Only row 2 contains both
            // words.
            yield return new object[] { "Address", new object[] { "Москва", "Арбат" }, DorlarenFilterOperation.InAnd, "2" };
            // NotIn drops rows 0 and 1 but keeps row 3, whose address is empty.
            yield return new object[] { "Address", new string[] { "Тверская", "химки" }, DorlarenFilterOperation.NotIn, "2,3" };
            yield return new object[] { "Address", "Москва", DorlarenFilterOperation.None, "0,1,2,3" };
        }

        [Theory]
        [MemberData(nameof(FilterCases))]
        public void FindTabFilterShowsMatchingRows(string column, object value, DorlarenFilterOperation operation, string expected)
        {
            DorlarenDataTable table = MakeTable();
            DorlarenDataFilter filter = new DorlarenDataFilter();
            // The last argument is the caption used in the Russian filter text; these cases reuse
            // the column name for it.
            filter.AddFilter(column, value, operation, column);
            table.Filter = filter;
            table.SetView();
            Assert.Equal(expected, ViewIds(table));
        }

        [Fact]
        public void FilterConditionsCombineWithAnd()
        {
            DorlarenDataTable table = MakeTable();
            DorlarenDataFilter filter = new DorlarenDataFilter();
            // Rooms >= 2 keeps rows 1, 2 and 3, and the NotIn condition then drops row 1 (Химки),
            // which leaves "2,3".
            filter.AddFilter("Rooms", 2, DorlarenFilterOperation.GreaterOrEqual, "Комнат");
            filter.AddFilter("Address", new string[] { "Химки" }, DorlarenFilterOperation.NotIn, "Адрес");
            table.Filter = filter;
            table.SetView();
            Assert.Equal("2,3", ViewIds(table));
        }

        // Sorts the table by pairs of column name and direction and returns the view's ids.
        private static string SortedIds(DorlarenDataTable table, params object[] columnsAndDirections)
        {
            DorlarenDataSort sort = new DorlarenDataSort();
            for (int i = 0; i < columnsAndDirections.Length; i += 2)
                sort.AddSort((string)columnsAndDirections[i], (DorlarenDataSortDirection)columnsAndDirections[i + 1]);
            table.Sort = sort;
            table.SetView();
            return ViewIds(table);
        }

        [Fact]
        public void GridSortOrdersViewByKeysWithEmptyCellsFirstAscending()
        {
            DorlarenDataTable table = MakeTable();
            // Ascending by price puts row 3's empty cell before 100, 200 and 300.
            Assert.Equal("3,0,1,2", SortedIds(table, "Price", DorlarenDataSortDirection.ASC));
            // Descending by rooms gives row 2 (3 rooms) first. Rows 1 and 3 tie at 2 rooms and are
            // split by price descending, where 200 comes before the empty cell; row 0 comes last.
            Assert.Equal("2,1,3,0", SortedIds(table, "Rooms", DorlarenDataSortDirection.DESC, "Price", DorlarenDataSortDirection.DESC));

            // A third key orders only rows equal in both earlier keys: rows 0, 1 and 3 share the
            // floor, but row 0 has fewer rooms.
            Assert.Equal("0,3,1,2", SortedIds(table, "Rooms", DorlarenDataSortDirection.ASC, "Floor", DorlarenDataSortDirection.ASC,
                "Notice_id", DorlarenDataSortDirection.DESC));

            // An empty cell in an earlier key starts its own run.
            Assert.Equal("3,0,1,2", SortedIds(table, "Price", DorlarenDataSortDirection.ASC, "Rooms", DorlarenDataSortDirection.ASC));
        }

        [Fact]
        public void SubscriptionFilterTexts()
        {
            DorlarenDataFilter filter = new DorlarenDataFilter();
            // The apostrophe is doubled in the SQL text but left as it is in the Russian text.
            filter.AddFilter("String_City", "O'Neil", DorlarenFilterOperation.Equal, "Город");
            filter.AddFilter("Price", 100, DorlarenFilterOperation.GreaterOrEqual, "Цена");
            filter.AddFilter("String_Street", "лен", DorlarenFilterOperation.In, "Улица");
            filter.AddFilter("String_District", new string[] { "Центр", "Юг" }, DorlarenFilterOperation.NotIn, "Район");
            // The condition with operation None appears in neither text.
            filter.AddFilter("Rooms", 2, DorlarenFilterOperation.None, "Комнат");

            // Each condition gets the "notice." prefix and a lower-case column name. In becomes
            // like '%…%', and NotIn with two values becomes two not like clauses joined by and.
            Assert.Equal("notice.string_city = 'O''Neil' and notice.price >= 100 and notice.string_street like '%лен%'"
                + " and notice.string_district not like '%Центр%' and notice.string_district not like '%Юг%'",
                filter.GetStringFilter("notice"));
            Assert.Equal("[Город] = 'O'Neil' [Цена] ≥ 100 [Улица] содержит 'лен' [Район] не содержит Центр или Юг",
                filter.GetStringFilterRus());
        }

        // The program runs DoWork on its one UI thread. Mono's WinForms synchronization context
        // posts to the thread that first made it, so all calls here go to one lasting UI thread.
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> _uiQueue = MakeUiThread();

        private static System.Collections.Concurrent.BlockingCollection<Action> MakeUiThread()
        {
            var queue = new System.Collections.Concurrent.BlockingCollection<Action>();
            Thread thread = new Thread(() =>
            {
                // The context is set on this thread before any action runs, so every posted
                // callback comes back to this same thread.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action action in queue.GetConsumingEnumerable()) action();
            });
            // As a background thread it does not keep the test process alive once the tests
            // finish.
            thread.IsBackground = true;
            // WinForms expects its forms and modal dialogs to run on an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return queue;
        }

        internal static void RunOnUiThread(Action action)
        {
            // The action's exception is stored here and rethrown on the calling thread after the
            // wait, because an exception left on the queue thread would end its loop.
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                _uiQueue.Add(() =>
                {
                    try { action(); }
                    catch (Exception ex) { error = ex; }
                    finally { done.Set(); }
                });
                // The 60-second limit turns a hung DoWork into a failed assertion instead of a
                // stuck test run.
                Assert.True(done.WaitOne(60000), "DoWork did not return");
            }
            // The original exception is kept as the InnerException.
            if (error != null) throw new Exception("UI thread failed", error);
        }

        [Fact]
        public void DoWorkReturnsLastMethodResult()
        {
            List<string> calls = new List<string>();
            object result = null;
            RunOnUiThread(() =>
            {
                // With a null owner, the first method gets "a" as p[0], and the second, built with
                // no parameters, gets an empty array. Only the last method's return value comes
                // back from DoWork.
                result = DorlarenProcessDataManager.Instance.DoWork(null,
                    new DorlarenProcessDataMethod((s, p) => { calls.Add("first " + p[0]); return 1; }, "a"),
                    new DorlarenProcessDataMethod((s, p) =>
                    {
                        s.Report("Загрузка", DorlarenProcessImageType.NetworkDataProcess, DormevanProgressType.Progress, 50);
                        calls.Add("second " + p.Length);
                        return "last";
                    }));
            });
            Assert.Equal("last", result);
            Assert.Equal(new[] { "first a", "second 0" }, calls.ToArray());
        }

        [Fact]
        public void DoWorkPassesMethodExceptionToCaller()
        {
            Exception caught = null;
            bool secondRan = false;
            RunOnUiThread(() =>
            {
                try
                {
                    // The first method throws with p[0] = 7. DoWork must rethrow that same
                    // exception and not run the second method.
                    DorlarenProcessDataManager.Instance.DoWork(null,
                        new DorlarenProcessDataMethod((s, p) => { throw new InvalidOperationException("сбой " + p[0]); }, 7),
                        new DorlarenProcessDataMethod((s, p) => { secondRan = true; return null; }));
                }
                catch (Exception ex)
                {
                    caught = ex;
                }
            });
            Assert.IsType<InvalidOperationException>(caught);
            Assert.Equal("сбой 7", caught.Message);
            // Checking for the worker's method name in the stack trace requires the exception to
            // be passed on with its background-thread frames intact.
            Assert.Contains("_bgWorkerDoWork", caught.StackTrace);
            Assert.False(secondRan);
        }

        // A failed background update: the error reaches the program's thread-exception handler
        // with the worker's stack trace, and the end callback is not run.
        [Fact]
        public void DoWorkAsyncPassesMethodExceptionToThreadExceptionHandler()
        {
            Exception caught = null;
            bool ended = false;
            RunOnUiThread(() =>
            {
                using (Form owner = new Form())
                {
                    // Closing the owner through BeginInvoke ends ShowDialog after the handler
                    // returns; without it the test would wait for the 60-second limit.
                    ThreadExceptionEventHandler handler = (s, e) => { caught = e.Exception; owner.BeginInvoke(new Action(owner.Close)); };
                    Application.ThreadException += handler;
                    try
                    {
                        // The run starts in Shown so the owner's modal message loop is already
                        // running when the worker reports back.
                        owner.Shown += (s, e) => DorlarenProcessDataManager.Instance.DoWorkAsync(owner, "1", null, r => ended = true,
                            (sc, p) => { throw new InvalidOperationException("сбой"); });
                        owner.ShowDialog();
                    }
                    finally
                    {
                        // Application.ThreadException is a static event, so the handler is removed
                        // so it cannot catch errors from later tests.
                        Application.ThreadException -= handler;
                    }
                }
            });
            Assert.IsType<InvalidOperationException>(caught);
            Assert.Contains("_bgWorkerDoWork", caught.StackTrace);
            Assert.False(ended);
        }

        // A full reload started from the settings dialog. The progress window already
        // exists (an earlier update made it) when the dialog opens, and it must still close and
        // call back when the download ends.
        [Fact]
        public void DoWorkAsyncEndsWhileModalDialogIsOpen()
        {
            bool ended = false;
            // Returns null at once, so each run ends almost immediately and the end callback
            // fires.
            DorlarenProcessDataDelegate nothing = (s, p) => null;
            RunOnUiThread(() =>
            {
                using (Form owner = new Form())
                {
                    // The end callback of run "1" opens the dialog through BeginInvoke. By then
                    // the manager's modeless progress form exists from that run, which is the case
                    // this test covers.
                    owner.Shown += (s, e) => DorlarenProcessDataManager.Instance.DoWorkAsync(owner, "1", null, r =>
                        owner.BeginInvoke(new Action(() =>
                        {
                            using (Form dialog = new Form())
                            using (System.Windows.Forms.Timer timeout = new System.Windows.Forms.Timer())
                            {
                                // If run "2" never calls back, the timer closes the dialog after
                                // 15 seconds, and the final assertion fails instead of the test
                                // hanging.
                                timeout.Interval = 15000;
                                timeout.Tick += (s2, e2) => dialog.Close();
                                dialog.Shown += (s2, e2) =>
                                {
                                    timeout.Start();
                                    // DoWorkAsync returns false without starting anything while
                                    // the progress form is still visible, and in that case ended
                                    // stays false.
                                    DorlarenProcessDataManager.Instance.DoWorkAsync(dialog, "2", null,
                                        r2 => { ended = true; dialog.Close(); }, nothing);
                                };
                                dialog.ShowDialog(owner);
                            }
                            // Closing the owner ends the outer ShowDialog, which lets the queued
                            // action finish.
                            owner.Close();
                        })), nothing);
                    owner.ShowDialog();
                }
            });
            Assert.True(ended);
        }
    }
}
