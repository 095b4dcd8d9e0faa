using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using velvoVik.Editors.Popup;
using Xunit;

namespace Realty.Tests
{
    /// <summary>
    /// "My listings" as the user fills them in (U2, U10): the pop-up editors of the rubrics' edit forms (phones,
    /// locations, photos) give the keyboard to their own dialogs and close again on a click outside after them (Mono).
    /// </summary>
    [Collection("RealtyManager")]
    public class MyListingsFormsTests : ManagerSession, IClassFixture<StubServer>
    {
        public MyListingsFormsTests(StubServer server) : base(server, "realty-mylist-")
        {
        }

        private class ContentWithDialog : DorlarenPopupControl
        {
            public bool Hold(bool flag) { return SetCanClose(flag); }
        }

        [Fact]
        public void PopupEditor_LetsItsDialogHaveTheKeys_AndTracksClicksOutsideAgainAfterIt()
        {
            VelvoVikTests.RunOnUiThread(() =>
            {
                FieldInfo capture = typeof(Application).GetField("keyboard_capture", BindingFlags.NonPublic | BindingFlags.Static);
                using (Form owner = new Form())
                using (ContentWithDialog content = new ContentWithDialog())
                using (DorlarenPopupWindow popup = new DorlarenPopupWindow(content))
                {
                    owner.Show();
                    popup.Show(owner);
                    Application.DoEvents();
                    Assert.Equal(Point.Empty, content.Location);
                    if (capture == null)
                        return; // not Mono: the keyboard is not held by an open drop-down

                    Assert.Same(popup, capture.GetValue(null));
                    content.Hold(false);
                    Assert.Null(capture.GetValue(null));
                    content.Hold(true);
                    Assert.True(popup.Visible);
                    Assert.Same(popup, capture.GetValue(null));
                    popup.Close();
                }
            });
        }
    }
}
