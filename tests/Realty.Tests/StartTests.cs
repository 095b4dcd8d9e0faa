/*
 * Runs the program's start sequence on the UI thread, with a 50 ms timer that answers each modal
 * dialog once and records message-box texts in _messages. The first phase runs
 * LoadForm.LoadApplicationData and checks that no restart is requested, the expected messages
 * appeared and the user is signed in. The second phase clears StartForm's private singleton, takes
 * a new instance and invokes its Load and Shown handlers. It then pumps messages until the
 * finished-update message appears or the deadline passes. Finally it selects rubrics until one
 * with listings is current and checks that the grid has rows.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using RealtyManagers;
using RealtyManagers.Setting.RubricaCollection;
using RealtyStart;
using RealtyStart.Load;
using RealtyStart.UserForm;
using velvoVik.Forms;
using velvoVik.Grid;
using velvoVik.Navigations;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// The program's start (Program.Main) on a fresh data folder against the stub server: LoadForm's loading with its
    /// dialogs answered as a user would, then the main window's Load and Shown with the full download.
    /// </summary>
    [Collection("RealtyManager")]
    public class StartTests : ManagerSession, IClassFixture<StubServer>
    {
        /// <summary>
        /// _answered makes each dialog be handled only once.
        /// </summary>
        private readonly List<string> _messages = new List<string>();
        private readonly HashSet<Form> _answered = new HashSet<Form>();
        /// <summary>
        /// After the deadline, dialogs are cancelled instead of answered, so a run that hangs still
        /// ends.
        /// </summary>
        private DateTime _deadline;
        private StartForm _form;

        public StartTests(StubServer server) : base(server, "realty-start-") { }

        public override void Dispose()
        {
            if (_form != null)
                VelvoVikTests.RunOnUiThread(() => _form.Dispose());
            // Clears the static singleton so that later tests build a fresh StartForm.
            typeof(StartForm).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            base.Dispose();
        }

        private static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name; a missing name makes GetValue throw.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary> Answers the topmost dialog once: Да/OK on a message box, e-mail, password and Войти on the sign-in. </summary>
        private void Answer(object sender, EventArgs e)
        {
            // The last visible modal form in OpenForms is taken as the topmost one.
            Form top = null;
            foreach (Form open in Application.OpenForms)
                if (open.Visible && open.Modal)
                    top = open;
            // Add returns false for a dialog already answered, so no dialog is answered twice.
            if (top == null || !_answered.Add(top))
                return;
            if (DateTime.Now > _deadline)
                top.DialogResult = DialogResult.Cancel;
            else if (top is DorlarenMessageBoxForm)
            {
                _messages.Add(Field<TextBox>(top, "textBox1").Text);
                velvoVik.Buttons.DorlarenButton yes = Field<velvoVik.Buttons.DorlarenButton>(top, "_btnYes");
                (yes.Visible ? yes : Field<velvoVik.Buttons.DorlarenButton>(top, "_btnOk")).PerformClick();
            }
            else if (top is UserAuthenticationForm)
            {
                // The e-mail is typed with capitals and a trailing space; the login checked later
                // is lower-case and trimmed.
                Field<velvoVik.Editors.DorlarenTextBox>(top, "_emailTextBox").Value = "Agent@Example.org ";
                Field<velvoVik.Editors.DorlarenTextBox>(top, "_passwordTextBox").Value = "secret";
                Field<velvoVik.Buttons.DorlarenButton>(top, "_okButton").PerformClick();
            }
            else
                _answered.Remove(top);
        }

        [Fact]
        public void FreshStart_LoadsSignsInDownloadsAll_MainWindowShowsRubricsAndListings()
        {
            _deadline = DateTime.Now.AddSeconds(50);
            // The timer is created on the UI thread so that it ticks there. It lives through both
            // phases until it is disposed inside the second one.
            Timer timer = null;
            bool restart = true;
            VelvoVikTests.RunOnUiThread(() =>
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += Answer;
                timer.Start();
                using (LoadForm load = new LoadForm())
                    restart = load.LoadApplicationData(null);
            });
            Assert.False(restart);
            Assert.Contains("Компьютер не зарегистрирован. Программа работает без лицензии.", _messages);
            Assert.Contains(_messages, m => m.Contains("обновление структуры базы данных"));
            Assert.Equal("agent@example.org", RealtyManager.Instance.User.Login);

            _deadline = DateTime.Now.AddSeconds(50);
            // The singleton is reset so that Instance builds the main form only after loading has
            // finished.
            typeof(StartForm).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            VelvoVikTests.RunOnUiThread(() =>
            {
                _form = StartForm.Instance;
                foreach (string handler in new[] { "FormStart_Load", "StartForm_Shown" })
                    typeof(StartForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(_form, new object[] { _form, EventArgs.Empty });
                // The full download runs in the background; its end asks to refresh the shown data.
                while (!_messages.Exists(m => m.StartsWith("Обновление данных закончено")) && DateTime.Now < _deadline)
                {
                    // DoEvents lets the timer answer dialogs and lets the background download's
                    // end message arrive.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                timer.Dispose();
            });
            Assert.Contains(_messages, m => m.Contains("необходима их полная загрузка"));
            Assert.Contains(_messages, m => m.StartsWith("Обновление данных закончено"));
            Assert.True(RealtyManager.Instance.Computer.NoticeCount > 0);

            VelvoVikTests.RunOnUiThread(() =>
            {
                DorlarenNavigationControl navigation = Field<DorlarenNavigationControl>(_form, "_navigationControl");
                // Indexes 0, 1, 2 and so on are selected until the current item is a rubric with
                // at least one listing.
                for (int i = 0; !(navigation.CurentItem is RealtyRubricaItem) || ((RealtyRubricaItem)navigation.CurentItem).NoticeCount == 0; i++)
                    navigation.SelectRubric(i);
            });
            // The grid must show rows for the rubric selected.
            Assert.True(Field<DorlarenGridVirtual>(_form, "_noticeGrid").GridRowCount > 0);
        }
    }
}
