/*
 * Holds the display data that every navigation entry shares: a caption, an icon, a font, a parent
 * flag and a declared child count, all fixed by the constructor. The full text is set later
 * through SetFullText. Custom painting stays off unless a subclass overrides OwnDraw and IsOwnDraw
 * together.
 */
using System.Drawing;
using velvoVik.Navigations;

namespace RealtyManagers.Setting.RubricaCollection
{
    public abstract class RealtyRubriacBaseItem : INavigateItem
    {
        /// <summary>
        /// Starts as an empty string, not null, and changes only through SetFullText.
        /// </summary>
        protected string _fullText = string.Empty;
        protected RealtySettingCollection _settingCollection;
        protected string _text;
        protected Image _image;
        protected Font _font = null;
        protected bool _isParent;
        protected int _childCount;

        public bool IsParent
        {
            get { return _isParent; }
        }
        public int ChildCount
        {
            get { return _childCount; }
        }
        public string FullText
        {
            get { return _fullText; }
        }
        public string Text
        {
            get { return _text; }
        }
        public Image Image
        {
            get { return _image; }
        }
        public Font Font
        {
            get { return _font; }
        }

        public RealtyRubriacBaseItem(string text, Image image, Font font, bool isParent, int childCount)
        {
            _text = text;
            _image = image;
            _font = font;
            _isParent = isParent;
            _childCount = childCount;
        }

        public void SetFullText(string value)
        {
            _fullText = value;
        }
        /// <summary>
        /// Paints nothing here; an override decides how to use the rectangle, brush, format and
        /// current-item flag.
        /// </summary>
        public virtual void OwnDraw(Graphics graph, Rectangle rect, Brush textBrush, StringFormat textFormat, bool isCurrentItem)
        { }
        public virtual bool IsOwnDraw
        {
            get { return false; }
        }   
    }
}
