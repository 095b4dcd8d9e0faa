/*
 * Builds the set of brushes and the pen for a tab-styled button and stores them in fields
 * inherited from DorlarenButtonBase. CreateApperance overrides a base hook. Each old object is
 * released through DorlarenCommonFunction.DisposeObject before it is replaced, so repeated calls
 * do not pile up GDI objects. A single ColorBlend is shared by the three gradients: its four
 * positions stay fixed and only its colours are swapped between assignments.
 */
using System.Drawing.Drawing2D;
using System.Drawing;

namespace velvoVik.Buttons
{
    /// <summary>
    /// 控件作为按钮展示
    /// </summary>
    public class DorlarenButtonTabControl : DorlarenButtonBase
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public DorlarenButtonTabControl()
        {
        }

        #region 控件初始化
        /// <summary>
        /// 初始化按钮样式
        /// </summary>
        protected override void CreateApperance()
        {
            //创建控件背景
            ColorBlend blend = new ColorBlend();
            // The narrow band between 0.6 and 0.7 makes the colour shift sharply just below
            // mid-height. Every Colors array assigned below must also have four entries to match
            // these positions.
            blend.Positions = new float[] { 0.0f, 0.6f, 0.7f, 1.0f };

            //正常状态
            DorlarenCommonFunction.DisposeObject(_buttonBrush);
            // The gradient runs vertically from row 0 to Height-1 at the time of the call, so the
            // brushes only fit the control's current height.
            _buttonBrush = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height - 1), Color.White, Color.White);
            blend.Colors = new Color[4]{
                    Color.FromArgb(132,153,180),Color.FromArgb(113,130,156),Color.FromArgb(106,121,146),Color.FromArgb(83,92,115)};
            _buttonBrush.InterpolationColors = blend;

            //点击状态
            DorlarenCommonFunction.DisposeObject(_buttonBrushClick);
            _buttonBrushClick = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height - 1), Color.White, Color.White);
            blend.Colors = new Color[4]{
                    Color.FromArgb(254,254,254),Color.FromArgb(232,236,240),Color.FromArgb(228,233,237),Color.FromArgb(215,222,229)};
            _buttonBrushClick.InterpolationColors = blend;

            //选中状态
            DorlarenCommonFunction.DisposeObject(_buttonBrushIn);
            _buttonBrushIn = new LinearGradientBrush(new Point(0, 0), new Point(0, this.Height - 1), Color.White, Color.White);
            blend.Colors = new Color[4]{
                    Color.FromArgb(119,160,214),Color.FromArgb(104,143,200),Color.FromArgb(83,119,180),Color.FromArgb(57,90,155)};
            _buttonBrushIn.InterpolationColors = blend;

            //创建填充文字
            DorlarenCommonFunction.DisposeObject(_buttonFillBrush);
            // Solid fill colour stored for the normal state, beside the gradients.
            _buttonFillBrush = new SolidBrush(Color.FromArgb(155, 172, 193));

            DorlarenCommonFunction.DisposeObject(_buttonClickFillBrush);
            _buttonClickFillBrush = new SolidBrush(Color.White);

            DorlarenCommonFunction.DisposeObject(_buttonDrawPen);
            // Black outline pen, replaced on every call like the brushes.
            _buttonDrawPen = new Pen(Color.Black);
        }


        #endregion

    }
}
