/*
 * Drives the pop-up editors, a rubric's edit form and the phone parser, and checks what they do
 * through reflection on private members that have no public hook. The pop-up tests read
 * Application's private static keyboard_capture field, which only Mono has, and return early where
 * it is absent. The check-box test fills a rubric's edit form, invokes its private save handler,
 * and then opens a second form on the same row. All tests are in the "RealtyManager" xUnit
 * collection, so they never run in parallel with the other tests of that collection.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RealtyCommon.Controls;
using RealtyManagers;
using RealtyManagers.Setting.FormCollection.FormControl;
using RealtyManagers.Setting.FormCollection.FormEdit;
using RealtyManagers.Setting.RubricaCollection;
using velvoVik.Editors.Popup;
using velvoVik.Grid;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// "My listings" as the user fills them in: the pop-up editors of the rubrics' edit forms (phones,
    /// locations, photos) give the keyboard to their own dialogs and close again on a click outside after them (Mono);
    /// a ticked check box is saved and shown again; a phone written with dashes is read as one in brackets.
    /// </summary>
    [Collection("RealtyManager")]
    public class MyListingsFormsTests : ManagerSession, IClassFixture<StubServer>
    {
        public MyListingsFormsTests(StubServer server) : base(server, "realty-mylist-")
        {
        }

        /// <summary> Gives every required, still empty field of the form a value, as a user would. </summary>
        private static void FillRequired(Control parent)
        {
            // A control that is not an IRealtyEditControl is treated as a container and searched
            // recursively. The children of an edit control are never visited.
            foreach (Control c in parent.Controls)
            {
                IRealtyEditControl edit = c as IRealtyEditControl;
                if (edit == null)
                {
                    FillRequired(c);
                }
                else if (!edit.CheckFill())
                {
                    // A field that is still empty and has a writable SelectedIndex is treated as a
                    // list and gets its first entry. Any other field gets "12" through its Value
                    // property.
                    PropertyInfo index = c.GetType().GetProperty("SelectedIndex");
                    if (index != null && index.CanWrite)
                        index.SetValue(c, 0, null);
                    else
                        c.GetType().GetProperty("Value").SetValue(c, "12", null);
                }
            }
        }

        /// <summary>
        /// Makes SetCanClose callable from the test and returns whatever it returns.
        /// </summary>
        private class ContentWithDialog : DorlarenPopupControl
        {
            public bool Hold(bool flag) { return SetCanClose(flag); }
        }

        [Fact]
        public void PopupEditor_LetsItsDialogHaveTheKeys_AndTracksClicksOutsideAgainAfterIt()
        {
            VelvoVikTests.RunOnUiThread(() =>
            {
                // On runtimes without this Mono field, GetField returns null, and the test ends
                // after the placement check.
                FieldInfo capture = typeof(Application).GetField("keyboard_capture", BindingFlags.NonPublic | BindingFlags.Static);
                using (Form owner = new Form())
                using (ContentWithDialog content = new ContentWithDialog())
                using (DorlarenPopupWindow popup = new DorlarenPopupWindow(content))
                {
                    owner.Show();
                    popup.Show(owner);
                    Application.DoEvents();
                    // The content sits at the top-left corner of the pop-up window.
                    Assert.Equal(Point.Empty, content.Location);
                    if (capture == null)
                        return; // not Mono: the keyboard is not held by an open drop-down

                    // While it is open, the pop-up window holds the keyboard capture.
                    // SetCanClose(false) releases the capture, and SetCanClose(true) takes it back
                    // without closing the pop-up.
                    Assert.Same(popup, capture.GetValue(null));
                    content.Hold(false);
                    Assert.Null(capture.GetValue(null));
                    content.Hold(true);
                    Assert.True(popup.Visible);
                    Assert.Same(popup, capture.GetValue(null));
                    // The pop-up is closed before the using blocks dispose the popup, the content
                    // and the owner, in that order.
                    popup.Close();
                }
            });
        }

        [Fact]
        public void PopupEditor_ClosedByItsButtonOrDisposedWhileShown_LetsGoOfTheKeyboard()
        {
            VelvoVikTests.RunOnUiThread(() =>
            {
                FieldInfo capture = typeof(Application).GetField("keyboard_capture", BindingFlags.NonPublic | BindingFlags.Static);
                if (capture == null)
                    return; // not Mono: the keyboard is not held by an open drop-down
                using (Form owner = new Form())
                {
                    owner.Show();
                    // These are created outside using blocks because the second half disposes the
                    // popup itself while it is shown.
                    DorlarenPopupControl content = new DorlarenPopupControl();
                    DorlarenPopupWindow popup = new DorlarenPopupWindow(content);
                    popup.Show(owner);
                    // Invokes the content's private close-button click handler in place of a user
                    // click. Afterwards the window must be hidden and the capture cleared.
                    typeof(DorlarenPopupControl).GetMethod("_groupBox_DorlarenPopupGroupBoxCloseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(content, null);
                    Assert.False(popup.Visible);
                    Assert.Null(capture.GetValue(null));

                    // The pop-up is shown again so that Dispose runs on a visible pop-up, which
                    // must also clear the capture.
                    popup.Show(owner);
                    popup.Dispose();
                    Assert.Null(capture.GetValue(null));
                }
            });
        }

        [Fact]
        public void EditForm_TickedCheckBox_IsSavedToTheRowAndShownTickedAgain()
        {
            VelvoVikTests.RunOnUiThread(() =>
            {
                RealtyManager m = Start(false);
                m.NoticeGetUpdate(Support(), true);
                RealtyRubricaItem rubric = m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(100010);
                // The form edits this row in place, so after saving, the row itself must carry the
                // ticked value.
                DorlarenDataRow row = m.UsersNoticeCreateNewRow((DorlarenDataTable)m.UsersNoticeGetTable(Support()));
                // Find with true also searches nested containers. [0] throws if no control has
                // that name.
                Func<Form, RealtyCheckBox> mortgage = f => (RealtyCheckBox)f.Controls.Find("_stringMortgageCheckBox", true)[0];
                using (EditForm form = rubric.CreateEditForm(row, false))
                {
                    form.Show();
                    // Required fields are filled first. Then the box is ticked and the private
                    // save handler is invoked with a null sender.
                    FillRequired(form);
                    mortgage(form).Checked = true;
                    typeof(EditForm).GetMethod("_btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, EventArgs.Empty });
                }
                // The second form is opened on the same row with true as the second argument and
                // must show the box ticked.
                Assert.Equal(true, row["String_Mortgage"]);
                using (EditForm form = rubric.CreateEditForm(row, true))
                {
                    Assert.True(mortgage(form).Checked);
                }
            });
        }

        [Fact]
        public void Phone_WrittenWithDashes_IsReadAsTheBracketForm()
        {
            // Worked example: "+7-495-1234567 после 18" splits at the dashes into 7, 495 and
            // 1234567 without the plus sign, and the text after the number becomes the note.
            Phone phone = new Phone("+7-495-1234567 после 18");
            Assert.Equal(new[] { "7", "495", "1234567", "после 18" },
                new[] { phone.CodeCountry, phone.CodeTown, phone.PhoneNumber, phone.Note });
        }
    }
}
