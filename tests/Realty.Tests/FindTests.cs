/*
 * Drives rubric find forms on the tests' UI thread, sets their private editors by reflection, and
 * checks that the filter a form produces narrows the rubric's table to the expected listing. Each
 * test builds its filter inside RunOnUiThread and applies it afterwards through Apply, which loads
 * the rubric's table and rebuilds its view. The constructor starts a manager and runs a data
 * update first. ManagerTests shows a rubric's stored count is zero before an update, so every
 * table read here depends on that order.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RealtyCommon.Controls;
using RealtyManagers;
using RealtyManagers.Setting.FormCollection.FormFind;
using RealtyManagers.Setting.RubricaCollection;
using velvoVik.Grid;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// Search filters with the location pickers: a rubric's find form, filled while shown and confirmed
    /// with "Отобрать", gives the filter that the rubric's listings are narrowed by. Against the stub server's seed.
    /// </summary>
    [Collection("RealtyManager")]
    public class FindTests : ManagerSession, IClassFixture<StubServer>
    {
        /// <summary>
        /// Started once in the constructor; Rubric and Apply both read it.
        /// </summary>
        private readonly RealtyManager _manager;

        public FindTests(StubServer server) : base(server, "realty-find-")
        {
            _manager = Start(false);
            _manager.NoticeGetUpdate(Support(), false);
        }

        private RealtyRubricaItem Rubric(int id)
        {
            // Single fails if no item, or more than one item, has this ID, so a missing rubric
            // fails here rather than at a later cast. The type test skips list items that are not
            // RealtyRubricaItem.
            return (RealtyRubricaItem)_manager.SettingCollection.RubricaCollectionList.Rubrica.Items
                .Single(i => i is RealtyRubricaItem && ((RealtyRubricaItem)i).ID == id);
        }

        private static T Field<T>(object owner, string name)
        {
            // GetType gives the most derived type, but the field may be declared on a base form.
            // The loop climbs BaseType until some class declares the name itself, and the last
            // line then reads the field from that class.
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly) == null)
                type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private DorlarenDataTable Apply(RealtyRubricaItem rubric, DorlarenDataFilter filter)
        {
            // SetView follows the Filter assignment in every test here before RowCount or rows are
            // read.
            DorlarenDataTable table = (DorlarenDataTable)_manager.NoticeGetTable(Support(), rubric);
            table.Filter = filter;
            table.SetView();
            return table;
        }

        [Fact]
        public void FindForm_StreetMetroAreaAndTickedDate_NarrowToTheMatchingListing()
        {
            RealtyRubricaItem rubric = Rubric(100010);
            // Assigned inside the UI-thread delegate and read after RunOnUiThread returns, so the
            // asserts below rely on that call finishing the delegate first.
            DorlarenDataFilter filter = null;
            VelvoVikTests.RunOnUiThread(() =>
            {
                using (FindForm form = rubric.CreateFindForm(null))
                {
                    // ShowFilter opens the form modally and returns only after it closes, so the
                    // editors are filled from Shown. The button click at the end of this handler
                    // closes the form.
                    form.Shown += delegate
                    {
                        // Each editor is found by its declared field name, so renaming a field in
                        // the form makes Field's lookup fail.
                        Field<RealtyCommonPopupControl>(form, "_stringHouseAdrPopupControl").Value = "Новый Арбат ул.";
                        Field<RealtyCommonPopupControl>(form, "realtyMetroFindControl1").Value = "Арбатская";
                        Field<RealtyNumberBox>(form, "_stringTotalAreaintBeginNumberBox").Value = 50;
                        // The user's click on the date's checkbox: Mono toggles Checked and raises MouseUp only.
                        DateTimePicker date = Field<DateTimePicker>(Field<Control>(Field<RealtyDateTimePicker>(form, "_stringModDateBeginDateTimePicker"), "_dateTime"), "_dateTimePicker");
                        // The real picker sits three fields deep: the RealtyDateTimePicker holds a
                        // _dateTime control, and that control holds the DateTimePicker.
                        date.Value = new DateTime(2000, 1, 1);
                        date.Checked = true;
                        // OnMouseUp is protected, so reflection calls it with a left click to
                        // raise MouseUp after Checked has been set.
                        typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(date, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                        // Clicking the find button stands for "Отобрать". ShowFilter then reports
                        // the form's result.
                        Field<velvoVik.Buttons.DorlarenButton>(form, "_btnFind").PerformClick();
                    };
                    // The filter is read on the next line, while the form is still inside its
                    // using block.
                    Assert.Equal(DialogResult.OK, form.ShowFilter(null));
                    filter = form.Filter;
                }
                // Editing the tab opens the form with the picks back in place.
                using (FindForm form = rubric.CreateFindForm(filter))
                {
                    // A form created from the saved filter must show the picks again. The metro
                    // check uses Contains, so extra text around the station name still passes.
                    Assert.Equal("Новый Арбат ул.", Field<RealtyCommonPopupControl>(form, "_stringHouseAdrPopupControl").Value);
                    Assert.Contains("Арбатская", Field<RealtyCommonPopupControl>(form, "realtyMetroFindControl1").Value);
                }
            });

            // Names are sorted before comparing, so the order in which the form adds conditions
            // does not matter. There are exactly four conditions, one per editor set in Shown, and
            // none from the editors left untouched.
            Assert.Equal(new[] { "string_houseadr", "string_metro", "string_moddate", "string_totalarea_int" },
                Enumerable.Range(0, filter.Count).Select(i => filter[i].ColumnName).OrderBy(n => n).ToArray());
            DorlarenDataTable table = Apply(rubric, filter);
            Assert.Equal(1, table.RowCount);
            Assert.Equal("Новый Арбат ул.", table[0]["String_HouseAdr"]);
        }

        /// <summary> 100074 (Коммерческая недвижимость\За рубежом): the kind, country, city, deal and source picked keep their listing. </summary>
        [Fact]
        public void FindForm100074_PickedValues_KeepTheListingThatHasThem()
        {
            RealtyRubricaItem rubric = Rubric(100074);
            // Created here, unlike in the first test, because GetFilterValue fills a filter it is
            // given.
            DorlarenDataFilter filter = new DorlarenDataFilter();
            VelvoVikTests.RunOnUiThread(() =>
            {
                using (FindForm form = rubric.CreateFindForm(null))
                {
                    // This form is never shown, so no modal loop is needed. Values go straight
                    // into the editors, and GetFilterValue is called directly.
                    Field<RealtyComboBox>(form, "_stringApartmComboBox").Value = "Офис";
                    Field<RealtyTextBox>(form, "_stringRegionTextBox").Value = "Латвия";
                    Field<RealtyTextBox>(form, "_stringTownTextBox").Value = "Рига";
                    Field<RealtyComboBox>(form, "_stringTypeBargainComboBox").Value = "Продажа";
                    Field<RealtyComboBox>(form, "_sourceNameComboBox").Value = "Сайт агентства";
                    RealtyManagers.Setting.FormCollection.FormCommonFunctions.GetFilterValue(form, filter); // as "Отобрать" does
                }
            });

            // One condition per value set, five in all.
            Assert.Equal(5, filter.Count);
            DorlarenDataTable table = Apply(rubric, filter);
            Assert.Equal(1, table.RowCount);
            Assert.Equal("Латвия", table[0]["String_Region"]);
        }

        /// <summary> "С моей контактой информацией" opens the contacts box for typing, and that text is sent. </summary>
        [Fact]
        public void SubscriptionForm_MyContactChoice_TakesTypedContacts()
        {
            VelvoVikTests.RunOnUiThread(() =>
            {
                using (RealtyStart.UserForm.UserSubscriptionForm form = new RealtyStart.UserForm.UserSubscriptionForm())
                {
                    Field<velvoVik.Editors.DorlarenComboBox>(form, "contactDmirComboBox").SelectedIndex = 2;
                    velvoVik.Editors.DorlarenTextBox contact = Field<velvoVik.Editors.DorlarenTextBox>(form, "myContactDmirTextBox");
                    Assert.False(contact.ReadOnly);
                    contact.Value = "Иванов, +7 495 1234567";
                    Assert.Equal("Иванов, +7 495 1234567", form.myContact);
                }
            });
        }
    }
}
