/*
 * Modal search dialog that turns the values in its controls into a DorlarenDataFilter. A caller
 * opens it through ShowFilter. The Find button or Ctrl+Enter closes it with OK, after which a new
 * filter is built from the controls and exposed through Filter. The Exit button or Escape closes
 * it with Abort and keeps the previous filter. The Clear button resets the controls without
 * closing the dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using velvoVik.Grid;
using velvoVik.Panels;
using RealtyCommon.Forms;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Properties;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public partial class FindForm : RealtyDialogForm
    {
        /// <summary>
        /// Фильтр
        /// </summary>
        DorlarenDataFilter _filter = null;
        /// <summary>
        /// Stays null until a ShowFilter call ends with OK, and each such call replaces it with a
        /// fresh filter.
        /// </summary>
        public DorlarenDataFilter Filter { get { return _filter; } }

        protected RealtyDictionaryCollectionList _dictionryCollection = null;
        private FindForm():base()
        {
            InitializeComponent();
        }
        public FindForm(RealtyDictionaryCollectionList dictionryCollection):this()
        {
            _dictionryCollection = dictionryCollection;
            // Gives the Find button the initial focus.
            _btnFind.Select();
        }
        /// <summary>
        /// Выставление контролов из фильтра
        /// </summary>
        protected void SetControlsFromFilter(DorlarenDataFilter filter)
        {
            // A null filter leaves the controls as they are.
            if (filter != null)
            {
                FormCommonFunctions.SetControlsFromFilter(this, filter);
            }
        }

        #region Обрабатка "горячих клавиш"
        protected override void PressEscape()
        {
            _btnExit.PerformClick();
        }
        protected override void PressShiftEnter()
        {
            _btnFind.Select();
        }
        protected override void PressCtrlEnter()
        {
            _btnFind.PerformClick();
        }

        #endregion

        #region События на различных контролах
        private void _btnExit_Click(object sender, EventArgs e)
        {
            // ShowFilter treats any result other than OK as no new filter, so Abort here keeps
            // Filter unchanged.
            DialogResult = System.Windows.Forms.DialogResult.Abort;
            Close();
        }

        private void _btnFind_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void _btnClear_Click(object sender, EventArgs e)
        {
            FormCommonFunctions.ClearValues(this);
        }
        #endregion

        public DialogResult ShowFilter(IWin32Window owner)
        {
            DialogResult result = ShowDialog(owner);
            if (result == DialogResult.OK)
            {
                DorlarenDataFilter dataFilter = new DorlarenDataFilter();
                // The values are read after ShowDialog returns. A modal form is hidden rather than
                // disposed on close, so its controls still hold what the user entered.
                FormCommonFunctions.GetFilterValue(this, dataFilter);

                _filter = dataFilter;
            }

            return result;
        }
    }
}
