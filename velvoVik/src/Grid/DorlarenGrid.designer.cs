using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace velvoVik.Grid
{
    public partial class DorlarenGrid : UserControl
    {
        private IContainer components;

        #region Fields

        private const int _columnHeaderRowHeight = 2;
        private const int _rowHeight = 20;

        private const int _textYHeaderOffset = 6;
        private const int _textYOffset = 4;
        private const int _textXOffset = 4;
        private const int _rectSortXSize = 22;
        private const int _rectSortYSize = 20;

        private const int _imageSortSize = 12;
        private const int _imageSize = 16;
        private const int _imageXOfset = _columnHeaderRowHeight + 6;
        private const int _imageYOfset = 2;
        private const int _imageSelectYOfset = 12;
        private const int _rowBeginY = _rowHeight * _columnHeaderRowHeight;
        private const int _imageXRightOffset = _rectSortXSize;
        private const int _imageYOffset = (_columnHeaderRowHeight - 1) * _rowHeight - 1;
        private const int _textSortXRightOffset = _rectSortXSize - _imageSortSize;
        private const int _textSortYRightOffset = _imageYOffset + 6;

        private BufferedGraphics _bgrBuffer;
        private Image _bgrImage;
        private Graphics _bgrImageGraph;

        private DorlarenVScroll _vScroll;
        private DorlarenHScroll _hScroll;

        private int _gridDisplayedRows;
        private bool _gridSelectColumnHeaderMouseIn;
        private int _gridMouseMoveX;
        private int _gridMouseDownX;
        private int _gridHeight;
        private int _gridWidth;

        private Image _drawSortAscImg;
        private Image _drawSortDescImg;
        private Font _drawSortFont;
        private LinearGradientBrush _drawColumnHeaderGradientBrush;
        private LinearGradientBrush _drawColumnHeaderSelectGradientBrush;
        private SolidBrush _drawRowSelectBrush;
        private SolidBrush _drawRowOddBrush;

        #endregion

        #region dispose
        protected override void Dispose(bool disposing)
        {
            DorlarenCommonFunction.DisposeObject(_drawColumnHeaderGradientBrush);
            DorlarenCommonFunction.DisposeObject(_drawColumnHeaderSelectGradientBrush);
            DorlarenCommonFunction.DisposeObject(_drawRowSelectBrush);
            DorlarenCommonFunction.DisposeObject(_drawRowOddBrush);
            DorlarenCommonFunction.DisposeObject(_drawSortFont);

            DorlarenCommonFunction.DisposeObject(_bgrBuffer);
            DorlarenCommonFunction.DisposeObject(_bgrImage);
            DorlarenCommonFunction.DisposeObject(_bgrImageGraph);

            DorlarenCommonFunction.DisposeObject(_drawSortAscImg);
            DorlarenCommonFunction.DisposeObject(_drawSortDescImg);

            DorlarenCommonFunction.DisposeObject(_tableSelectColumn);
            if ((_tableColumns != null) && (_needDisposeTableColumn))
            {
                for (int i = 0; i < _tableColumns.Count; i++)
                {
                    DorlarenCommonFunction.DisposeObject(_tableColumns[i]);
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._hScroll = new velvoVik.Grid.DorlarenHScroll();
            this._vScroll = new velvoVik.Grid.DorlarenVScroll();
            this.SuspendLayout();
            // 
            // _hScroll
            // 
            this._hScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._hScroll.LargeChange = 1;
            this._hScroll.Location = new System.Drawing.Point(0, 190);
            this._hScroll.Maximum = 0;
            this._hScroll.Name = "_hScroll";
            this._hScroll.Size = new System.Drawing.Size(189, 16);
            this._hScroll.TabIndex = 1;
            this._hScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.realtyHScroll1_Scroll);
            // 
            // _vScroll
            // 
            this._vScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._vScroll.LargeChange = 1;
            this._vScroll.Location = new System.Drawing.Point(189, 0);
            this._vScroll.Maximum = 0;
            this._vScroll.Name = "_vScroll";
            this._vScroll.Size = new System.Drawing.Size(16, 190);
            this._vScroll.TabIndex = 0;
            this._vScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // RealtyGrid
            // 
            this.Controls.Add(this._hScroll);
            this.Controls.Add(this._vScroll);
            this.Name = "RealtyGrid";
            this.Size = new System.Drawing.Size(205, 206);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
