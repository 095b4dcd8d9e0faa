/*
 * Extends the navigation entry with an ID, a grid column set, dictionaries, a tab page list and
 * counters for total and new notices, and paints non-parent entries itself. OwnDraw always draws
 * the icon, the caption and the total in parentheses. When the new count is positive it also puts
 * a second icon and a "±" count at the right edge, and narrows the caption and total to make room.
 * Subclasses return their own search and edit forms; here both return null.
 */
using System.Collections.Generic;
using System.Drawing;
using RealtyManagers.Setting.FormCollection.FormFind;
using velvoVik.Grid;
using RealtyManagers.Setting.FormCollection.FormEdit;
using RealtyManagers.Setting.GridColumnCollection;

namespace RealtyManagers.Setting.RubricaCollection
{
    public abstract class RealtyRubricaItem : RealtyRubriacBaseItem
    {
        private int _id=-1;
        private RealtyGridColumnCollection _gridColumnCollection;
        protected DictionaryCollection.RealtyDictionaryCollectionList _dictionryCollection;
        private uint _pageNumber;
        private Image _newNoticeImage;
        private List<velvoVik.Navigations.DorlarenTabPage> _tabPages;
        private int _newNoticeCount;
        private int _noticeCount;
        private Font _newNoticeFont;
       
        public int ID
        {
            get { return _id; }
        }
        public RealtyGridColumnCollection GridColumnCollection
        {
            get { return _gridColumnCollection; }
        }
        /// <summary>
        /// Each read increments the counter before returning it, so the first read gives "1" and
        /// the second gives "2"; any extra read, even a debugger watch, moves it on.
        /// </summary>
        public string PageNumber
        {
            get {
                _pageNumber++;
                return _pageNumber.ToString();
                
            }
        }
        public List<velvoVik.Navigations.DorlarenTabPage> TabPages
        {
            get{return _tabPages;}
        }
        public int NewNoticeCount
        {
            get{return _newNoticeCount;}
            set { _newNoticeCount=value;}
        }
        public int NoticeCount
        {
            get { return _noticeCount; }
            set { _noticeCount = value;}
        }
       
        public RealtyRubricaItem(int id, string text, Image image, Font font, bool isParent, int childCount, RealtyGridColumnCollection gridColumnCollection,Image newNoticeImage,Font newNoticeFont,DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection)
            : base(text, image, font, isParent,childCount)
        {
            _id = id;
            _gridColumnCollection = gridColumnCollection;
            _newNoticeImage = newNoticeImage;
            _newNoticeFont = newNoticeFont;

            _pageNumber = 0;

            // Starts empty; nothing in this class adds pages.
            _tabPages = new List<velvoVik.Navigations.DorlarenTabPage>();
            _newNoticeCount = 0;
            _noticeCount = 0;

            _dictionryCollection = dictionryCollection;
        }

        public override void OwnDraw(Graphics graph, Rectangle rect, Brush textBrush, StringFormat textFormat,bool isCurrentItem)
        {
            // This is the top of both 16-pixel icons, centred vertically: for a rect at Y 0 with
            // height 40, y1 = (40-16)/2 = 12.
            int y1 = rect.Y + (rect.Height-16) / 2;
            
            // Zero or negative new counts take this branch. The caption fills the top three
            // quarters, 30 of 40 pixels, and the total fills the bottom half, both at full width
            // right of the icon.
            if(_newNoticeCount<=0)
            {
                graph.DrawImage(this.Image, new Rectangle(rect.X + 10, y1, 16, 16));

                graph.DrawString(Text, _font, textBrush, new Rectangle(rect.X + 30, rect.Y, rect.Width - 30, rect.Height/2+rect.Height/4), textFormat);
                graph.DrawString("(" + _noticeCount.ToString() + ")", _newNoticeFont, textBrush, new Rectangle(rect.X + 30, rect.Y+rect.Height/2, rect.Width - 30, rect.Height/2), textFormat);
                
                return;
            }
            graph.DrawImage(this.Image, new Rectangle(rect.X + 10, y1, 16, 16));

            // The caption loses 20 more pixels here, for the 16-pixel new-notice icon and a
            // 4-pixel gap; that icon sits at rect.X + rect.Width - 20.
            graph.DrawString(Text, _font, textBrush, new Rectangle(rect.X + 30, rect.Y, rect.Width - 30 - 16 - 4, rect.Height/2+rect.Height/4), textFormat);  
            graph.DrawImage(_newNoticeImage, new Rectangle(rect.X + rect.Width - 16 - 4,y1, 16, 16));

            string countNewNotice = "±" + _newNoticeCount.ToString();
            // If "±5" measures 20 pixels, the box is 34 wide and starts 34 pixels from the right
            // edge.
            int sizeCountNewNotice = (int)graph.MeasureString(countNewNotice, _newNoticeFont).Width + 14;
          
            graph.DrawString(countNewNotice, _newNoticeFont, textBrush, new Rectangle(rect.X + rect.Width - sizeCountNewNotice, rect.Y +rect.Height/2, sizeCountNewNotice, rect.Height/2), textFormat);

            // The total shrinks by that same width so it stops where the new count begins: 200 -
            // 30 - 34 = 136 in a 200-pixel row.
            graph.DrawString("(" + _noticeCount.ToString() + ")", _newNoticeFont, textBrush, new Rectangle(rect.X + 30, rect.Y + rect.Height / 2, rect.Width - 30 - sizeCountNewNotice , rect.Height/2), textFormat);
            
        }
        /// <summary>
        /// True exactly when the entry is not a parent.
        /// </summary>
        public override bool IsOwnDraw
        {
            get { return !_isParent; }
        }

       

        public virtual FindForm CreateFindForm(DorlarenDataFilter filter)
        {
            return null;
        }

        public virtual EditForm CreateEditForm(DorlarenDataRow row,bool readOnly)
        {
            return null;
        }
    }
}
