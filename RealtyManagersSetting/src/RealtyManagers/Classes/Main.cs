/*
 * Holds per-user notice view and click counts, and defines a closable tab page that carries a data
 * filter and shows it as its caption and tooltip. The filter's description is rendered twice:
 * joined by line breaks for the tooltip and by commas for the page text.
 */
using System.Web.Services;
using System.Windows.Forms;
using velvoVik;
using RealtyManagers;
using System.Xml.Serialization;
using velvoVik.Grid;
using velvoVik.Navigations;
using Microsoft.Win32;

namespace RealtyManagers.Classes
{
    public class UsersNoticeStat
    {
        public int ViewCount { get; set; }
        public int ClickCount { get; set; }
        public bool HasStat { get; set; }

        public UsersNoticeStat(bool hasStat, int viewCount, int clickCount)
        {
            ViewCount = viewCount;
            ClickCount = clickCount;
            HasStat = hasStat;
        }
    }

    public class Page : DorlarenTabPage
    {
        string _toolTipText = string.Empty;

        /// <summary>
        /// With a null filter the stored filter becomes null, but the previous tooltip and text
        /// stay unchanged.
        /// </summary>
        public void SetFilter(DorlarenDataFilter filter)
        {
            _filter = filter;

            if (_filter != null)
            {
                _toolTipText = _filter.GetStringFilterRus("\r\n");
                _text = _filter.GetStringFilterRus(", ");
            }
        }

        DorlarenDataFilter _filter;
        public DorlarenDataFilter Filter { get { return _filter; } }

        public Page(string text, bool canClose, DorlarenDataFilter filter)
            : base(text, canClose)
        {
            // Assigned directly rather than through SetFilter, so the given text is kept and the
            // tooltip stays empty.
            _filter = filter;
            
        }
        public Page(bool canClose, DorlarenDataFilter filter)
            : base(string.Empty, canClose)
        {
            SetFilter(filter);
        }
        public override string ToolTipText
        {
            get
            {                
                return _toolTipText;
            }
        }
    }
}
