/*
 * Exercises the main window's dialogs on the tests' UI thread, reaching their controls by name and
 * their private click handlers by reflection. A modal dialog is driven with WhenShown: a Windows
 * Forms timer polls the open forms and acts on the target once its modal loop shows it. The test
 * then makes the blocking show call, and the timer's action closes the dialog so that the call
 * returns. Results are checked on the form itself and, for the complaint, in the files the stub
 * server writes to its data folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RealtyManagers;
using RealtyManagers.Setting.RubricaCollection;
using RealtyStart;
using RealtyStart.CommonForms;
using RealtyStart.ProgramForm;
using velvoVik;
using velvoVik.Editors;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// The main window's own dialogs: choosing a rubric for a new listing, a complaint about a listing
    /// and the metro scheme picker. Run on the tests' one UI thread.
    /// The map window is left out: Mono's WebBrowser keeps no DocumentText to look at.
    /// </summary>
    [Collection("RealtyManager")]
    public class FormsTests : ManagerSession, IClassFixture<StubServer>
    {
        public FormsTests(StubServer server) : base(server, "realty-forms-")
        {
        }

        /// <summary>
        /// Passing true to Controls.Find searches all nested children. Single fails the test if the
        /// name is missing or appears twice.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Calls a private event handler as a click would, with a null sender and empty event
        /// arguments.
        /// </summary>
        private static void Invoke(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(target, new object[] { null, EventArgs.Empty });
        }

        /// <summary> Runs action on the first open form of type T once it appears (inside a modal loop). </summary>
        private static Timer WhenShown<T>(Action<T> action) where T : Form
        {
            // A Windows Forms timer ticks through the message loop of the thread that started it.
            // Its tick therefore fires inside a modal dialog's own loop, and the action runs on
            // the UI thread.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Only visible forms count, so a form that exists but is not yet shown is skipped
                // until a later tick.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    // Stopping before the action means it runs at most once, even if the action
                    // pumps messages and lets further ticks through.
                    timer.Stop();
                    action(form);
                }
            };
            timer.Start();
            // Returned so the caller can dispose it with using, which also stops it if the form
            // never appears.
            return timer;
        }

        [Fact]
        public void ChooseRubrica_OffersOnlyLeafRubrics_AndReturnsTheChosenID()
        {
            VelvoVikTests.RunOnUiThread(() =>
            {
                // Read before the form is built, to work out which rubrics the list should offer.
                RealtyRubrica rubrica = RealtyManager.Instance.SettingCollection.RubricaCollectionList.Rubrica;
                using (ChooseRubricaForm form = new ChooseRubricaForm())
                using (WhenShown<ChooseRubricaForm>(f =>
                {
                    Find<DorlarenListBox>(f, "_rubricaListBox").SelectedIndex = 1;
                    Invoke(f, "_okButton_Click");
                }))
                {
                    DorlarenListBox list = Find<DorlarenListBox>(form, "_rubricaListBox");
                    // Each list item's Value holds a rubric ID.
                    int[] offered = Enumerable.Range(0, list.ItemCount).Select(i => (int)list.GetItem(i).Value).ToArray();
                    // Only rubrics that are not parents are expected, in the rubric list's own
                    // order. Item texts join names with a backslash, as the third item shows.
                    Assert.Equal(rubrica.Items.Where(r => !r.IsParent).Select(r => r.ID), offered);
                    Assert.DoesNotContain(100030, offered);
                    Assert.Equal("Загородная недвижимость в МО\\Коттеджи и дачи", list.GetItem(2).Text);

                    // Once the form shows, the timer selects index 1 and presses OK, so ShowChoose
                    // must return the ID at that index.
                    Assert.Equal(offered[1], form.ShowChoose(null));
                }
            });
        }

        [Fact]
        public void Complaint_SendsItsKindAndListingToTheServer()
        {
            RealtyManager m = RealtyManager.Instance;
            m.ComputerSetLocalParameter();
            m.ApplicationSetConfig();
            string shown = null;
            DialogResult result = DialogResult.None;
            VelvoVikTests.RunOnUiThread(() =>
            {
                // The 42 given to the form comes back as the notice number in the stored message.
                using (ProgramSendMessageForm form = new ProgramSendMessageForm(true, 42))
                using (WhenShown<velvoVik.Forms.DorlarenMessageBoxForm>(box => { shown = box.Text; box.Close(); }))
                {
                    // The kind is set by value; 15 must appear as the type in the stored message.
                    Find<DorlarenComboBox>(form, "_typeComboBox").Value = 15;
                    Find<DorlarenRichTextBox>(form, "_textRichTextBox").Value = "Такого дома нет";
                    Invoke(form, "_sendButton_Click");
                    result = form.DialogResult;
                }
            });

            Assert.NotNull(shown);
            Assert.Equal(DialogResult.OK, result);
            // Each message is a text file under messages. Single fails if no file, or more than
            // one, holds this text.
            string message = Directory.GetFiles(Path.Combine(_server.DataDir, "messages"))
                .Select(File.ReadAllText).Single(t => t.Contains("Такого дома нет"));
            Assert.Contains("type: 15", message);
            Assert.Contains("notice: 42", message);
        }

        [Fact]
        public void PhotoForm_ListingWithoutPhotos_ShowsNoPhoto()
        {
            // The manager is started and updated so that the rubric table holds rows both with and
            // without photos.
            RealtyManager m = Start(false);
            m.NoticeGetUpdate(Support(), false);
            velvoVik.Grid.DorlarenDataRow[] rows = ((velvoVik.Grid.DorlarenDataTable)m.NoticeGetTable(Support(),
                m.SettingCollection.RubricaCollectionList.Rubrica.GetItemByID(100010))).Cast<velvoVik.Grid.DorlarenDataRow>().ToArray();
            VelvoVikTests.RunOnUiThread(() =>
            {
                using (Form owner = new Form())
                using (PhotoForm form = new PhotoForm())
                {
                    owner.Show();
                    PictureBox picture = Find<PictureBox>(form, "_pictureBox");
                    // IsFoto is each row's photo flag. First throws if the seed lacks a row of the
                    // wanted kind.
                    form.SetImages(rows.First(r => (bool)r["IsFoto"]));
                    form.ShowFoto(owner);
                    Assert.NotNull(picture.Image);
                    // Calling SetImages again on the open form with a photo-less row must leave
                    // the picture box empty.
                    form.SetImages(rows.First(r => !(bool)r["IsFoto"]));
                    Assert.Null(picture.Image);
                }
            });
        }

        [Fact]
        public void MetroPanel_ClickPicksStation_SingleModeKeepsOne()
        {
            VelvoVikTests.RunOnUiThread(() =>
            {
                // The panel type is not public, so it is looked up by name in the assembly of
                // RealtyGoogleMapControl. It is then created through its non-public constructor.
                Type type = typeof(RealtyManagers.Setting.FormCollection.FormControl.RealtyGoogleMapControl).Assembly
                    .GetType("RealtyManagers.Setting.FormCollection.FormControl.RealtyMetroPanel");
                using (Control panel = (Control)Activator.CreateInstance(type, true))
                {
                    MethodInfo click = type.GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
                    Func<string[]> stations = () => (string[])type.GetMethod("GetStations").Invoke(panel, null);

                    // With MultiElement false, two clicks leave only one station in the selection.
                    type.GetProperty("MultiElement").SetValue(panel, false);
                    click.Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 478, 136, 0) });
                    click.Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 249, 123, 0) });
                    Assert.Equal(new[] { "Сокольники" }, stations());

                    // ClearMetroSelectStation empties the selection, so the single following click
                    // alone decides the result.
                    type.GetMethod("ClearMetroSelectStation").Invoke(panel, null);
                    click.Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 249, 123, 0) });
                    Assert.Equal(new[] { "Сокол" }, stations());
                }
            });
        }
    }
}
