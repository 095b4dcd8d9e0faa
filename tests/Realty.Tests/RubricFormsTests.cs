/*
 * Runs one end-to-end pass per rubric ID. It signs in, fills and saves a new own listing through
 * the edit form, then compares the saved, re-saved and published rows column by column with the
 * values entered. Next it fills the find form from the published listings, applies the resulting
 * filter to the rubric's table, and checks its text forms and its restoration into a new find
 * form. Forms are shown modally on the UI thread; Show's timers fill fields and press buttons once
 * the dialog is up, and a message box fails the run. Mismatches are collected in faults rather
 * than asserted one by one, so a single run reports every broken column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RealtyCommon.Controls;
using RealtyManagers;
using RealtyManagers.Setting.FormCollection.FormControl;
using RealtyManagers.Setting.RubricaCollection;
using velvoVik;
using velvoVik.Grid;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// Every leaf rubric as StartForm joins it: a new own listing filled in the rubric's edit form, saved, read back and
    /// published; the rubric's listings table after the update; its find form given a value in every
    /// field, the filter applied to that table, restored into the form again and written as text.
    /// </summary>
    [Collection("RealtyManager")]
    public class RubricFormsTests : ManagerSession, IClassFixture<StubServer>
    {
        public RubricFormsTests(StubServer server) : base(server, "realty-rubric-")
        {
        }

        /// <summary>
        /// Gives MemberData one object[] per rubric ID, so each ID becomes its own theory case.
        /// </summary>
        public static IEnumerable<object[]> Rubrics()
        {
            int[] ids = { 100010, 100020, 100031, 100032, 100041, 100042, 100043, 100051, 100052, 100060,
                100071, 100072, 100073, 100074, 100080, 100091, 100092, 100093 };
            return ids.Select(id => new object[] { id });
        }

        /// <summary> The form's own fields of type T, as FormCommonFunctions walks them. </summary>
        private static List<T> Fields<T>(Control parent) where T : class
        {
            // The walk is depth-first. A matching control is taken and its children are not
            // searched; any other control is descended into.
            List<T> result = new List<T>();
            foreach (Control c in parent.Controls)
            {
                if (c is T) result.Add(c as T);
                else result.AddRange(Fields<T>(c));
            }
            return result;
        }

        /// <summary>
        /// Shows the dialog and runs act once it is visible (the button it presses closes it). A message box the form
        /// raises is answered "Yes" and its text fails the test.
        /// </summary>
        private static DialogResult Show(Form form, Func<DialogResult> show, Action act)
        {
            // show() blocks in a modal loop, and both timers tick on this thread inside that loop.
            // So error and message are set before show returns and can be rethrown below.
            Exception error = null;
            string message = null;
            using (Timer timer = new Timer())
            using (Timer boxes = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    // The timer waits until the dialog is visible and then stops, so act runs
                    // exactly once. If act fails, the exception is kept and the form is hidden
                    // with Abort, which ends the modal loop.
                    if (!form.Visible) return;
                    timer.Stop();
                    try { act(); } catch (Exception ex) { error = ex; form.DialogResult = DialogResult.Abort; form.Hide(); }
                };
                boxes.Interval = 300;
                boxes.Tick += delegate
                {
                    // The list is copied with ToList because closing a box changes
                    // Application.OpenForms. Each box's text-box contents are collected before the
                    // box is answered Yes.
                    foreach (velvoVik.Forms.DorlarenMessageBoxForm box in Application.OpenForms.OfType<velvoVik.Forms.DorlarenMessageBoxForm>().ToList())
                    {
                        message = (message ?? "") + String.Join(" ", Fields<TextBox>(box).Select(t => t.Text)) + " ";
                        box.DialogResult = DialogResult.Yes;
                        box.Close();
                    }
                    // message stops being null as soon as any box has appeared, even one with
                    // empty text, because a space is always appended.
                    if (message != null && form.Visible) { form.DialogResult = DialogResult.Abort; form.Hide(); }
                };
                timer.Start();
                boxes.Start();
                DialogResult result = show();
                // A failure inside act is reported before any message-box text.
                if (error != null) throw new Exception("Filling the form failed", error);
                if (message != null) throw new Exception(form.Text + " showed: " + message);
                return result;
            }
        }

        private static void Click(Form form, string button)
        {
            ((velvoVik.Buttons.DorlarenButton)form.Controls.Find(button, true).Single()).PerformClick();
        }

        [Theory]
        [MemberData(nameof(Rubrics))]
        public void RubricForms_EditSavePublish_FindFilterRestore(int rubricId)
        {
            RealtyManager m = Start(true);
            m.ComputerSaveAutoFillProperties("Агентство", "agent@example.org", "", "8 (495) 111-22-33");
            m.UserCheckRegistration(Support(), new object[] { "agent@example.org", "secret", false });
            m.NoticeGetUpdate(Support(), true);
            RealtyRubricaItem rubric = m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(rubricId);
            List<string> faults = new List<string>();

            // A new listing filled in the rubric's edit form and saved to its row.
            DorlarenDataRow row = m.UsersNoticeCreateNewRow(null);
            List<string> editColumns = null, filled = new List<string>();
            VelvoVikTests.RunOnUiThread(() =>
            {
                using (Form form = rubric.CreateEditForm(row, false))
                {
                    List<IRealtyEditControl> fields = Fields<IRealtyEditControl>(form);
                    // Read-only fields are included here, so every column the form shows is
                    // compared across the saved copies. filled lists only the fields that act
                    // writes.
                    editColumns = fields.Select(f => f.ColumnName).Where(c => !String.IsNullOrEmpty(c) && c != "Notice_id").ToList();
                    Assert.Equal(DialogResult.OK, Show(form, () => form.ShowDialog(), () =>
                    {
                        // Locked fields (room counts unless "Комната") stay empty.
                        foreach (IRealtyEditControl field in fields.Where(f => !f.ReadOnly && f.ColumnName != "Notice_id"))
                        {
                            // FillEdit leaves a field of an unhandled type untouched, but the
                            // field is still recorded as filled.
                            FillEdit(field);
                            filled.Add(field.ColumnName);
                        }
                        Click(form, "_btnSave");
                    }));
                }
            });
            // Coordinates and empty column names are left out of the check that entered values
            // reached the row.
            foreach (string column in filled.Where(c => c != "Coordinates" && c.Length > 0))
                if (row[column] == DBNull.Value)
                    faults.Add("edit " + column + ": the value entered is not saved");
            // The add returns the local ID. It is used to find the listing's position in the
            // own-listings table and to read the stored row back.
            int localId = (int)m.UsersNoticeAdd(Support(), row, rubricId);
            DorlarenDataTable list = (DorlarenDataTable)m.UsersNoticeGetTable(Support());
            DorlarenDataRow listRow = list[m.UsersNoticeGetRowIndexByID(list, localId)];
            DorlarenDataRow saved = (DorlarenDataRow)m.UsersNoticeGetRowFromID(Support(), listRow);
            foreach (string column in editColumns)
                if (!SameValue(row[column], saved[column]))
                    faults.Add("edit " + column + ": " + Show(row[column]) + " read back as " + Show(saved[column]));

            // Reopened with the saved row, saved again unchanged.
            VelvoVikTests.RunOnUiThread(() =>
            {
                // The rubric is taken from the saved row rather than reused, so the form is built
                // the way a reopened listing would be. Pressing save without changes must leave
                // every column as first entered.
                using (Form form = m.UsersNoticeGetRubricaFromRow(saved).CreateEditForm(saved, false))
                    Assert.Equal(DialogResult.OK, Show(form, () => form.ShowDialog(), () => Click(form, "_btnSave")));
            });
            m.UsersNoticeEdit(Support(), saved);
            DorlarenDataRow again = (DorlarenDataRow)m.UsersNoticeGetRowFromID(Support(), listRow);
            foreach (string column in editColumns)
                if (!SameValue(row[column], again[column]))
                    faults.Add("re-edit " + column + ": " + Show(row[column]) + " became " + Show(again[column]));

            // Published, then the published listing in the rubric's table.
            m.UsersNoticePublish(Support(), listRow);
            // Notice_id is read from the own-listings table re-read after publishing and the
            // update. Convert accepts whatever numeric type the cell holds.
            m.NoticeGetUpdate(Support(), false);
            list = (DorlarenDataTable)m.UsersNoticeGetTable(Support());
            int noticeId = Convert.ToInt32(list[m.UsersNoticeGetRowIndexByID(list, localId)]["Notice_id"]);
            DorlarenDataTable table = (DorlarenDataTable)m.NoticeGetTable(Support(), rubric);
            List<DorlarenDataRow> rows = table.Cast<DorlarenDataRow>().ToList();
            // Single throws if the published listing is missing from the rubric's table or appears
            // twice.
            DorlarenDataRow published = rows.Single(r => m.NoticeGetNoticeID(r) == noticeId);
            // Only the columns that the rubric's table has are compared.
            foreach (string column in editColumns.Where(c => table.ContainsColumn(c)))
                if (!SameValue(row[column], published[column]))
                    faults.Add("published " + column + ": " + Show(row[column]) + " arrived as " + Show(published[column]));

            // Every find field given a value from a listing that has one; the filter from "Отобрать".
            DorlarenDataFilter filter = null;
            List<IRealtyFindControl> findFields = null;
            VelvoVikTests.RunOnUiThread(() =>
            {
                using (var form = rubric.CreateFindForm(null))
                {
                    // Fields without a column name are skipped. Fields left empty are removed
                    // inside act, so afterwards only filled fields must yield a condition.
                    findFields = Fields<IRealtyFindControl>(form).Where(f => !String.IsNullOrEmpty(f.ColumnName)).ToList();
                    Assert.Equal(DialogResult.OK, Show(form, () => form.ShowFilter(null), () =>
                    {
                        // A copy is iterated because findFields is changed inside the loop. A
                        // field whose column is missing from the table is reported but kept, so it
                        // is also checked for a condition.
                        foreach (IRealtyFindControl field in findFields.ToList())
                        {
                            if (!table.ContainsColumn(field.ColumnName))
                                faults.Add("find " + field.ColumnName + ": no such column in the table");
                            // Locked fields (room counts unless "Комната") and values no listing has are left empty.
                            else if ((field is IRealtyEditControl && ((IRealtyEditControl)field).ReadOnly) || !FillFind(field, rows, published))
                                findFields.Remove(field);
                        }
                        Click(form, "_btnFind");
                    }));
                    // Filter is read after the dialog has closed with OK.
                    filter = form.Filter;
                }
            });
            foreach (IRealtyFindControl field in findFields)
                if (Enumerable.Range(0, filter.Count).Count(i => filter[i].ColumnName == field.ColumnName.ToLower()) == 0)
                    faults.Add("find " + field.ColumnName + " (" + field.GetType().Name + "): its value gives no condition");

            // Each condition alone, then all together, must keep exactly the rows that match.
            HashSet<DorlarenDataRow> all = new HashSet<DorlarenDataRow>(rows);
            // Each condition is rebuilt alone in a fresh filter and checked against the rows that
            // Matches accepts. all is narrowed by every condition's matches, so the whole filter
            // must keep exactly their intersection.
            for (int i = 0; i < filter.Count; i++)
            {
                DorlarenDataFilter one = new DorlarenDataFilter();
                one.AddFilter(filter[i].ColumnName, filter[i].Value, filter[i].FilterOperation, filter[i].ColumnRusName);
                HashSet<DorlarenDataRow> expected = new HashSet<DorlarenDataRow>(rows.Where(r => Matches(r[filter[i].ColumnName], filter[i])));
                all.IntersectWith(expected);
                string error = Apply(table, one, expected);
                // Numbers and dates are compared, never searched as text.
                if (!(filter[i].Value is string || filter[i].Value is object[]) && filter[i].FilterOperation >= DorlarenFilterOperation.In)
                    error = "a number or date searched as text";
                // The find values were taken from existing listings, so a condition that matches
                // no row is also reported.
                if (error != null || expected.Count == 0)
                    faults.Add("filter " + filter[i].ColumnName + " " + filter[i].FilterOperation + " " + Show(filter[i].Value) + ": "
                        + (error ?? "matches nothing"));
            }
            string allError = Apply(table, filter, all);
            if (allError != null) faults.Add("whole filter: " + allError);

            // "notice" is the table prefix. Each condition's column must appear as
            // "notice.<column> " in the SQL text, and each Russian column name must appear in
            // brackets in the Russian text.
            string sql = filter.GetStringFilter("notice"), rus = filter.GetStringFilterRus();
            for (int i = 0; i < filter.Count; i++)
            {
                if (!sql.Contains("notice." + filter[i].ColumnName + " "))
                    faults.Add("GetStringFilter drops " + filter[i].ColumnName + " " + filter[i].FilterOperation);
                if (!rus.Contains("[" + filter[i].ColumnRusName + "]"))
                    faults.Add("GetStringFilterRus drops " + filter[i].ColumnRusName);
            }

            // The tab's filter restored into a new find form gives the same conditions back.
            DorlarenDataFilter restored = null;
            VelvoVikTests.RunOnUiThread(() =>
            {
                // The filter is passed in to fill the new form, which is then closed straight away
                // with the find button.
                using (var form = rubric.CreateFindForm(filter))
                {
                    Show(form, () => form.ShowFilter(null), () => Click(form, "_btnFind"));
                    restored = form.Filter;
                }
            });
            // Conditions are written as text and sorted, so their order does not affect the
            // comparison.
            Func<DorlarenDataFilter, string> text = f => String.Join("; ", Enumerable.Range(0, f.Count)
                .Select(i => f[i].ColumnName + " " + f[i].FilterOperation + " " + Show(f[i].Value)).OrderBy(s => s));
            if (text(filter) != text(restored))
                faults.Add("restored filter differs: " + text(filter) + " <> " + text(restored));

            // A single assertion lists every fault, prefixed with the rubric ID.
            Assert.True(faults.Count == 0, rubricId + ":\n" + String.Join("\n", faults));
        }

        /// <summary> A value of the field's kind for a new listing. </summary>
        private static void FillEdit(IRealtyEditControl field)
        {
            // Values by kind: numbers get 3, or 3.5 for decimals. An editable combo gets free
            // text; otherwise the first entry is chosen. A check box is ticked, and a date field
            // gets today's date.
            if (field is RealtyNumberBox)
            {
                RealtyNumberBox box = (RealtyNumberBox)field;
                if (box.NumberBoxType == DorlarenNumberBoxType.Decimal) box.ValueDecimal = 3.5m;
                else if (box.NumberBoxType == DorlarenNumberBoxType.BigInt) box.ValueLong = 3;
                else box.ValueInt = 3;
            }
            else if (field is RealtyComboBox)
            {
                RealtyComboBox combo = (RealtyComboBox)field;
                if (combo.CanEdit) combo.ValueText = "Своё значение";
                else combo.SelectedIndex = 0;
            }
            else if (field is RealtyCheckBox) ((RealtyCheckBox)field).Value = true;
            else if (field is RealtyTextBox) ((RealtyTextBox)field).Value = "Текст " + field.ColumnName;
            else if (field is RealtyDateTimePicker) ((RealtyDateTimePicker)field).Value = DateTime.Today;
            else if (field is RealtyMetroControl) ((RealtyMetroControl)field).Value = "Арбатская";
            else if (field is BaseLocationControl) ((BaseLocationControl)field).Value = "Место " + field.ColumnName;
        }

        /// <summary> Puts a listing's value into a find field; false when no listing has one. </summary>
        private static bool FillFind(IRealtyFindControl field, List<DorlarenDataRow> rows, DorlarenDataRow preferred)
        {
            // A cell counts as having a value only if it is not DBNull, not false and not empty
            // text. false is skipped because a find check box can only be ticked.
            string column = field.ColumnName;
            Func<DorlarenDataRow, bool> has = r => r[column] != DBNull.Value && !(r[column] is bool && !(bool)r[column])
                && r[column].ToString().Length > 0;
            // The published listing is tried first, then every row in turn, until the field
            // accepts a value. A combo rejects values that are not in its list.
            foreach (DorlarenDataRow sample in new[] { preferred }.Concat(rows).Where(has))
                if (FillFind(field, sample[column]))
                    return true;
            return false;
        }

        /// <summary> Puts a value into a find field; false when the field cannot hold it (a list without it). </summary>
        private static bool FillFind(IRealtyFindControl field, object value)
        {
            // The value is converted to the box's number type, and Convert throws on non-numeric
            // text.
            if (field is RealtyNumberBox)
            {
                RealtyNumberBox box = (RealtyNumberBox)field;
                if (box.NumberBoxType == DorlarenNumberBoxType.Decimal) box.ValueDecimal = Convert.ToDecimal(value);
                else if (box.NumberBoxType == DorlarenNumberBoxType.BigInt) box.ValueLong = Convert.ToInt64(value);
                else box.ValueInt = Convert.ToInt32(value);
            }
            else if (field is RealtyComboBox)
            {
                RealtyComboBox combo = (RealtyComboBox)field;
                // A fixed-list combo is given string values as they are and other values as their
                // text. IsNull afterwards tells whether an entry matched.
                if (combo.CanEdit) combo.ValueText = value.ToString();
                else combo.Value = value is string ? value : value.ToString();
                return !combo.IsNull;
            }
            else if (field is RealtyCheckBox) ((RealtyCheckBox)field).Value = true;
            else if (field is RealtyTextBox) ((RealtyTextBox)field).Value = value.ToString();
            else if (field is RealtyDateTimePicker)
            {
                // The picker keeps the date only: an upper bound is the next day.
                RealtyDateTimePicker picker = (RealtyDateTimePicker)field;
                // A cell at 15:30 on day D becomes D. A LessOrEqual picker gets D+1, so that cell
                // still falls within the bound.
                DateTime date = Convert.ToDateTime(value).Date;
                picker.Value = picker.FilterOperation == DorlarenFilterOperation.LessOrEqual ? date.AddDays(1) : date;
                picker.SetValue();
            }
            else if (field is RealtyCommonPopupControl) ((RealtyCommonPopupControl)field).Value = value.ToString();
            // Kinds not handled above fall through and count as filled.
            return true;
        }

        /// <summary> The filter on the table: null when it keeps exactly the expected rows, else what went wrong. </summary>
        private static string Apply(DorlarenDataTable table, DorlarenDataFilter filter, HashSet<DorlarenDataRow> expected)
        {
            try
            {
                // The finally block always clears the filter and rebuilds the view, even after an
                // exception, so the next check starts from the full table.
                table.Filter = filter;
                table.SetView();
                HashSet<DorlarenDataRow> view = new HashSet<DorlarenDataRow>(table.Cast<DorlarenDataRow>());
                // Rows are compared as sets, so their order does not matter. A mismatch reads, for
                // example, "kept 5 rows, 3 match".
                return view.SetEquals(expected) ? null : "kept " + view.Count + " rows, " + expected.Count + " match";
            }
            catch (Exception ex)
            {
                return ex.GetType().Name + ": " + ex.Message;
            }
            finally
            {
                table.Filter = null;
                table.SetView();
            }
        }

        /// <summary> What a condition means, whatever the types of the cell and the value. </summary>
        private static bool Matches(object cell, DorlarenDataFilterValue condition)
        {
            // A DBNull cell never matches, not even NotEqual or NotIn.
            if (cell == DBNull.Value) return false;
            object value = condition.Value;
            // The values are trimmed and lower-cased; the cell text is only lower-cased.
            string[] parts = value is object[] ? ((object[])value).Select(v => v.ToString().Trim().ToLower()).ToArray()
                : new[] { value.ToString().Trim().ToLower() };
            string text = cell.ToString().ToLower();
            int cmp = 0;
            // The comparison is chosen by the value's type: numbers as decimal, dates as DateTime,
            // bool as 0 or 1, strings culture-sensitively. For any other type, such as an array,
            // cmp stays 0.
            if (value is int || value is long || value is decimal) cmp = Convert.ToDecimal(cell).CompareTo(Convert.ToDecimal(value));
            else if (value is DateTime) cmp = Convert.ToDateTime(cell).CompareTo((DateTime)value);
            else if (value is bool) cmp = Convert.ToBoolean(cell) == (bool)value ? 0 : 1;
            else if (value is string) cmp = String.Compare(cell.ToString(), (string)value, StringComparison.CurrentCulture);
            switch (condition.FilterOperation)
            {
                case DorlarenFilterOperation.Equal: return cmp == 0;
                case DorlarenFilterOperation.NotEqual: return cmp != 0;
                case DorlarenFilterOperation.Greater: return cmp > 0;
                case DorlarenFilterOperation.GreaterOrEqual: return cmp >= 0;
                case DorlarenFilterOperation.Less: return cmp < 0;
                case DorlarenFilterOperation.LessOrEqual: return cmp <= 0;
                // Text operations look for substrings. For example, cell "Своё значение" with
                // parts {"своё"} matches In, InOr and InAnd, and fails NotIn. In never matches an
                // array value.
                case DorlarenFilterOperation.In: return !(value is object[]) && text.Contains(parts[0]);
                case DorlarenFilterOperation.InOr: return parts.Any(p => text.Contains(p));
                case DorlarenFilterOperation.InAnd: return parts.All(p => text.Contains(p));
                case DorlarenFilterOperation.NotIn: return !parts.Any(p => text.Contains(p));
                // Any other operation keeps every row.
                default: return true;
            }
        }

        private static bool SameValue(object a, object b)
        {
            // Numbers compare across int, long and decimal, so 3 and 3m are equal. Everything else
            // uses Equals, so DBNull equals DBNull, while 3 and "3" differ.
            if (a is int || a is long || a is decimal)
                return (b is int || b is long || b is decimal) && Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return Equals(a, b);
        }

        private static string Show(object value)
        {
            // Arrays are shown recursively in braces. 3 is shown as "3 (Int32)".
            if (value is object[]) return "{" + String.Join(", ", ((object[])value).Select(Show)) + "}";
            return value == DBNull.Value ? "DBNull" : value + " (" + value.GetType().Name + ")";
        }
    }
}
