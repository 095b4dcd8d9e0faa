using System.Drawing;
using System.Windows.Forms;

namespace RealtyCommon.Forms
{
    /// <summary>
    /// Базовая форма окон программы (главное окно, окно загрузки)
    /// </summary>
    public partial class RealtyBaseForm : Form
    {
        public RealtyBaseForm()
        {
            InitializeComponent();
        }

        #region Auto scaling
        /// <summary>
        /// Как в velvoVik.Forms.DorlarenDialogForm: Mono масштабирует форму заново на каждом уровне наследования,
        /// поэтому масштаб откладывается до создания окна и выполняется один раз.
        /// </summary>
        private bool _autoScaleHeld = true;

        protected override bool ScaleChildren
        {
            get { return !_autoScaleHeld && base.ScaleChildren; }
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            if (!_autoScaleHeld)
                base.ScaleControl(factor, specified);
        }

        protected override void CreateHandle()
        {
            if (_autoScaleHeld)
            {
                _autoScaleHeld = false;
                if (AutoScaleMode == AutoScaleMode.Font)
                    AutoScaleDimensions = new SizeF(6F, 13F);
            }
            base.CreateHandle();
        }
        #endregion Auto scaling
    }
}
