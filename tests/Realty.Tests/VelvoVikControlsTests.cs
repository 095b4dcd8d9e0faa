/*
 * Drives three velvoVik controls in process without showing a window. The navigator test builds a
 * nested rubric tree from Rubric items, which record the isCurrentItem flag of every OwnDraw call.
 * It then checks selection by index, the change events and painting through DrawToBitmap. The tab
 * strip test supplies new tabs through the AddTab event and checks the event order while switching
 * between two tab lists. The number box tests check which typed text each number type accepts and
 * what Value, IsNull and Clear return.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Buttons;
using velvoVik.Editors;
using velvoVik.Navigations;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// velvoVik controls of the main window and the edit forms: the rubric navigator, the filter
    /// tab strip and the number box.
    /// </summary>
    public class VelvoVikControlsTests
    {
        /// <summary>
        /// A test item that asks to draw itself and records one entry per OwnDraw call, so tests
        /// can see which leaves were painted and which one was told it is current.
        /// </summary>
        private class Rubric : INavigateItem
        {
            public List<bool> Drawn = new List<bool>();
            public Rubric(string text) { Text = text; }
            public string Text { get; private set; }
            public Image Image { get { return null; } }
            public bool IsOwnDraw { get { return true; } }
            public Font Font { get { return null; } }
            public void OwnDraw(Graphics graph, Rectangle rect, Brush textBrush, StringFormat textFormat, bool isCurrentItem)
            {
                Drawn.Add(isCurrentItem);
            }
        }

        [Fact]
        public void NavigatorSelectsLeafByIndexAcrossGroupsAndReportsChange()
        {
            // The tree is home, root{flats, country{houses}}, mine. StartRubrParent opens a group,
            // and each EndRubrParent closes the innermost open one.
            Rubric home = new Rubric("Главная"), root = new Rubric("Рубрикатор"), flats = new Rubric("Квартиры"),
                country = new Rubric("Загородная"), houses = new Rubric("Дома"), mine = new Rubric("Мои объявления");
            List<string> changes = new List<string>();
            using (DorlarenNavigationControl navigation = new DorlarenNavigationControl())
            {
                navigation.Size = new Size(200, 400);
                navigation.DorlarenNavigationControlChanged += (o, n) => changes.Add((o == null ? "-" : o.Text) + ">" + n.Text);
                navigation.StartRubrCreate();
                navigation.AddRubr(home);
                navigation.StartRubrParent(root);
                navigation.AddRubr(flats);
                navigation.StartRubrParent(country);
                navigation.AddRubr(houses);
                navigation.EndRubrParent();
                navigation.EndRubrParent();
                navigation.AddRubr(mine);
                navigation.EndRubrCreate();

                // Only leaves are counted: 0 is home, 1 flats, 2 houses and 3 mine; the groups
                // root and country take no index.
                navigation.SelectRubric(0);
                navigation.SelectRubric(2);
                // Selecting the current leaf again adds no entry to changes, so three events come
                // from four calls. The first event has no old item, which is logged as "-".
                navigation.SelectRubric(2);
                navigation.SelectRubric(3);
                Assert.Same(mine, navigation.CurentItem);
                Assert.Equal(new[] { "-" + ">Главная", "Главная>Дома", "Дома>Мои объявления" }, changes.ToArray());

                // Leaves paint themselves; only the selected one is told it is current.
                using (Bitmap bitmap = new Bitmap(200, 400))
                {
                    navigation.DrawToBitmap(bitmap, new Rectangle(0, 0, 200, 400));
                }
                // Each painted leaf gets exactly one OwnDraw call in this pass, and group items
                // never get one.
                Assert.Equal(new[] { true }, mine.Drawn.ToArray());
                Assert.Equal(new[] { false }, houses.Drawn.ToArray());
                Assert.Empty(root.Drawn);
            }
        }

        [Fact]
        public void TabStripAddsRequestedTabsToTheRubricListAndRaisesItsEvents()
        {
            List<string> events = new List<string>();
            List<DorlarenTabPage> rubricTabs = new List<DorlarenTabPage>();
            List<DorlarenTabPage> otherTabs = new List<DorlarenTabPage> { new DorlarenTabPage("A", true), new DorlarenTabPage("B", true) };
            using (DorlarenTabControl tabs = new DorlarenTabControl())
            {
                tabs.Size = new Size(500, 30);
                // The strip asks for each new tab through this event. With the list empty it
                // supplies the "Все объявления" tab, and otherwise a tab named after the value
                // passed to AddTab.
                tabs.DorlarenTabControlAddTab += e =>
                    e.TabPage = rubricTabs.Count == 0 ? new DorlarenTabPage("Все объявления", false) : new DorlarenTabPage((string)e.SendValue, true);
                tabs.DorlarenTabControlChanged += e => events.Add("changed " + (e.TabPage == null ? "-" : e.TabPage.ToolTipText));
                tabs.DorlarenTabControlEdit += e => events.Add("edit " + e.TabPage.ToolTipText);

                // The strip works on the caller's list itself, so tabs it adds show up in
                // rubricTabs and the count check can read them there.
                tabs.SetTabs(rubricTabs);
                tabs.AddTab();
                tabs.AddTab("Цена > 100");
                Assert.Equal(2, rubricTabs.Count);
                Assert.Same(rubricTabs[1], tabs.CurrentTab);

                // Switching to otherTabs reports A as current. Switching back reports "Цена > 100"
                // again, so the list's current tab survives the swap; the edit button then reports
                // that tab.
                tabs.SetTabs(otherTabs);
                tabs.SetTabs(rubricTabs);
                ((DorlarenButtonBase)tabs.Controls["_editButton"]).PerformClick();
            }
            Assert.Equal(new[] { "changed Все объявления", "changed Цена > 100", "changed A", "changed Цена > 100", "edit Цена > 100" },
                events.ToArray());
        }

        /// <summary>
        /// Every box starts at 7 with MaxValue 9999999999, so rejected text leaves "7". For Int,
        /// "4.5" is not a whole number, and 5000000000 is below MaxValue yet still refused. For
        /// BigInt, 10000000000 exceeds MaxValue. For Decimal, "abc" does not parse.
        /// </summary>
        [Theory]
        [InlineData(DorlarenNumberBoxType.Int, "42", "42")]
        [InlineData(DorlarenNumberBoxType.Int, "4.5", "7")]
        [InlineData(DorlarenNumberBoxType.Int, "5000000000", "7")]
        [InlineData(DorlarenNumberBoxType.BigInt, "5000000000", "5000000000")]
        [InlineData(DorlarenNumberBoxType.BigInt, "10000000000", "7")]
        [InlineData(DorlarenNumberBoxType.Decimal, "abc", "7")]
        public void NumberBoxKeepsOnlyTextOfItsTypeWithinRange(DorlarenNumberBoxType type, string typed, string expected)
        {
            using (DorlarenNumberBox box = new DorlarenNumberBox())
            {
                box.NumberBoxType = type;
                box.MaxValue = 9999999999m;
                box.ValueInt = 7;
                box.ValueText = typed;
                Assert.Equal(expected, box.ValueText);
            }
        }

        [Fact]
        public void NumberBoxValuesFollowItsTypeAndEmptiness()
        {
            using (DorlarenNumberBox box = new DorlarenNumberBox())
            {
                box.NumberBoxType = DorlarenNumberBoxType.BigInt;
                box.ValueLong = 5000000000L;
                Assert.Equal(5000000000L, box.Value);
                // Setting Value to null is what makes IsNull true.
                box.Value = null;
                Assert.True(box.IsNull);

                box.NumberBoxType = DorlarenNumberBoxType.Decimal;
                box.MinValue = 1.5m;
                // MinValue and CanBeNull are set before Clear. With nulls not allowed, Clear falls
                // back to MinValue 1.5 instead of emptying the box.
                box.CanBeNull = false;
                box.ValueDecimal = 7m;
                box.Clear();
                Assert.Equal(1.5m, box.ValueDecimal);
                Assert.False(box.IsNull);
            }
        }
    }
}
