/*
 * Adds Moscow streets to the list inherited from BaseLocationListControl through four buttons: one
 * picks streets from a full street table, and three first pick a metro station, district or urban
 * district and then streets linked to that choice. Each click handler runs the same sequence. It
 * blocks closing with SetCanClose(false) and checks CheckMultiElement. It then loads a table
 * through DorlarenProcessDataManager.DoWork, shows a modal selection form and hands the rows from
 * an OK result to SetRowsToListBox. Its finally block turns closing back on only if it was allowed
 * before. SetMetroString keeps a metro name that only the metro dialog receives, and SetReadOnly
 * extends the base read-only switch to the four buttons.
 */
using System;
using System.Windows.Forms;
using velvoVik.Grid;
using velvoVik.Buttons;
using velvoVik;

namespace RealtyManagers.Setting.FormCollection.FormControl
{    /// <summary>
    /// Контрол "Список улиц Москвы"
    /// </summary>
    internal class MoscowStreetListControl : BaseLocationListControl
    {
        #region Компоненты

        /// <summary>
        /// Контейнер компонентов
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Кнопка "По округу"
        /// </summary>
        private DorlarenButton _addByDistrictBtn;

        /// <summary>
        /// Кнопка "По метро"
        /// </summary>
        private DorlarenButton _addByMetroBtn;

        /// <summary>
        /// Кнопка "По району"
        /// </summary>
        private DorlarenButton _addByUrbanDistrictBtn;

        /// <summary>
        /// Кнопка "Из списка"
        /// </summary>
        private DorlarenButton _addByListBtn;

        /// <summary>
        /// Освобождение ресурсов
        /// </summary>
        /// <param name="disposing">освобождать ли управляемые ресурсы</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base class's cleanup always happens;
            // the buttons placed inside _addGroupBox are released through the standard
            // child-control disposal chain.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        private void InitializeComponent()
        {
            this._addByDistrictBtn = new DorlarenButton();
            this._addByMetroBtn = new DorlarenButton();
            this._addByListBtn = new DorlarenButton();
            this._addByUrbanDistrictBtn = new DorlarenButton();
            this._addGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _addGroupBox
            // 
            this._addGroupBox.Controls.Add(this._addByUrbanDistrictBtn);
            this._addGroupBox.Controls.Add(this._addByListBtn);
            this._addGroupBox.Controls.Add(this._addByDistrictBtn);
            this._addGroupBox.Controls.Add(this._addByMetroBtn);
            this._addGroupBox.Size = new System.Drawing.Size(121, 226);
            this._addGroupBox.Controls.SetChildIndex(this._addByMetroBtn, 0);
            this._addGroupBox.Controls.SetChildIndex(this._addByDistrictBtn, 0);
            this._addGroupBox.Controls.SetChildIndex(this._addByListBtn, 0);
            this._addGroupBox.Controls.SetChildIndex(this._addByUrbanDistrictBtn, 0);
            // 
            // _groupBox
            // 
            this._groupBox.Size = new System.Drawing.Size(341, 251);
            // 
            // _addByDistrictBtn
            // 
            this._addByDistrictBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addByDistrictBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByDistrictBtn.ButtonImage = RealtyManagers.Properties.Resources.note_add;
            this._addByDistrictBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addByDistrictBtn.ButtonText = "По округу";
            this._addByDistrictBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addByDistrictBtn.IsPressed = false;
            this._addByDistrictBtn.Location = new System.Drawing.Point(7, 101);
            this._addByDistrictBtn.Name = "_addByDistrictBtn";
            this._addByDistrictBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByDistrictBtn.Round = 4;
            this._addByDistrictBtn.Size = new System.Drawing.Size(112, 23);
            this._addByDistrictBtn.TabIndex = 34;
            this._addByDistrictBtn.TabStop = true;
            this._addByDistrictBtn.Click += new System.EventHandler(this._addByDistrictBtn_Click);
            // 
            // _addByMetroBtn
            // 
            this._addByMetroBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addByMetroBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByMetroBtn.ButtonImage = RealtyManagers.Properties.Resources.note_add;
            this._addByMetroBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addByMetroBtn.ButtonText = "По метро";
            this._addByMetroBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addByMetroBtn.IsPressed = false;
            this._addByMetroBtn.Location = new System.Drawing.Point(7, 75);
            this._addByMetroBtn.Name = "_addByMetroBtn";
            this._addByMetroBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByMetroBtn.Round = 4;
            this._addByMetroBtn.Size = new System.Drawing.Size(112, 23);
            this._addByMetroBtn.TabIndex = 33;
            this._addByMetroBtn.TabStop = true;
            this._addByMetroBtn.Click += new System.EventHandler(this._addByMetroBtn_Click);
            // 
            // _addByListBtn
            // 
            this._addByListBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addByListBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByListBtn.ButtonImage = RealtyManagers.Properties.Resources.note_add;
            this._addByListBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addByListBtn.ButtonText = "Из списка";
            this._addByListBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addByListBtn.IsPressed = false;
            this._addByListBtn.Location = new System.Drawing.Point(7, 49);
            this._addByListBtn.Name = "_addByListBtn";
            this._addByListBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByListBtn.Round = 4;
            this._addByListBtn.Size = new System.Drawing.Size(112, 23);
            this._addByListBtn.TabIndex = 32;
            this._addByListBtn.TabStop = true;
            this._addByListBtn.Click += new System.EventHandler(this._addByListBtn_Click);
            // 
            // _addByUrbanDistrictBtn
            // 
            this._addByUrbanDistrictBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._addByUrbanDistrictBtn.BackColor = System.Drawing.Color.Transparent;
            this._addByUrbanDistrictBtn.ButtonImage = RealtyManagers.Properties.Resources.note_add;
            this._addByUrbanDistrictBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
            this._addByUrbanDistrictBtn.ButtonText = "По району";
            this._addByUrbanDistrictBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
            this._addByUrbanDistrictBtn.IsPressed = false;
            this._addByUrbanDistrictBtn.Location = new System.Drawing.Point(7, 127);
            this._addByUrbanDistrictBtn.Name = "_addByUrbanDistrictBtn";
            this._addByUrbanDistrictBtn.NeedDisposeImageWhenDisposeButton = true;
            this._addByUrbanDistrictBtn.Round = 4;
            this._addByUrbanDistrictBtn.Size = new System.Drawing.Size(112, 23);
            this._addByUrbanDistrictBtn.TabIndex = 35;
            this._addByUrbanDistrictBtn.TabStop = true;
            this._addByUrbanDistrictBtn.Click += new System.EventHandler(this._addByUrbanDistrictBtn_Click);
            // 
            // MoscowStreetListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MoscowStreetListControl";
            this.Size = new System.Drawing.Size(341, 251);
            this._addGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Переменная для хранения наименования метро
        /// </summary>
        private string _metroName = string.Empty; 

        /// <summary>
        /// конструктор контрола
        /// </summary>
        public MoscowStreetListControl():base()
        {
            // Relies on the base constructor having already created _addGroupBox and _groupBox,
            // which InitializeComponent resizes and fills with the four buttons.
            InitializeComponent();
        }


        /// <summary>
        /// задание строки метро
        /// </summary>
        /// <param name="metroName">наименование метро</param>
        public void SetMetroString(string metroName)
        {
            // The name is stored as given, without checks, and is read only when the metro button
            // builds its dialog, so it must be set before that click to take effect.
            _metroName = metroName;
        }

        #region Свойства компонентов

        /// <summary>
        /// задание свойств только для чтения
        /// </summary>
        /// <param name="value"></param>
        public override void SetReadOnly(bool value)
        {
            base.SetReadOnly(value);
            // The chained assignment gives all four buttons the inverse of value; for example,
            // SetReadOnly(true) disables every add button, while the base call handles the
            // inherited parts.
            _addByDistrictBtn.Enabled = _addByListBtn.Enabled = _addByMetroBtn.Enabled = _addByUrbanDistrictBtn.Enabled = !value;
        }

        #endregion

        #region Кнопки выбора типов

        /// <summary>
        /// нажатие на кнопку "добавить из списка"
        /// </summary>
        private void _addByListBtn_Click(object sender, EventArgs e)
        {
            bool canClosedLastState = false;
            try
            {
                // Closing stays blocked during both the fetch and the dialog. The returned
                // previous state is kept so that finally only restores what was allowed before and
                // does not re-enable closing that an outer caller had switched off.
                canClosedLastState = SetCanClose(false);
                // When this check fails, no table is fetched and no dialog opens, but the finally
                // block still restores closing.
                if (CheckMultiElement())
                {                    
                    // The street list is fetched through DoWork with this control as owner, and
                    // the result is cast to DorlarenDataTable. Any other return type throws
                    // InvalidCastException before a dialog opens.
                    DorlarenDataTable table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForMoscowStreet));
                    // The using block disposes the form once ShowDialog returns, whatever the
                    // result.
                    using (BaseLocationListForm form = new BaseLocationListForm(table))
                    {
                        // Only an OK result passes the selection on; any other result leaves the
                        // list unchanged.
                        if (form.ShowDialog(this) == DialogResult.OK)
                            SetRowsToListBox(form.SelectedRows);
                    }
                }
            }
            finally
            {
                // Runs even if the fetch, the cast or the dialog throws, so the control is not
                // left unable to close.
                if (canClosedLastState)
                    SetCanClose(true);
            }
        }

        /// <summary>
        /// нажатие на кнопку "добавить по метро"
        /// </summary>
        private void _addByMetroBtn_Click(object sender, EventArgs e)
        {
            bool canClosedLastState = false;
            try
            {
                canClosedLastState = SetCanClose(false);
                if (CheckMultiElement())
                {
                    DorlarenDataTable table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForMoscowMetro));
                    // The link form gets the metro table, a delegate that loads the streets for a
                    // chosen station, the multi-selection flag, and _metroName from
                    // SetMetroString; the district and urban district dialogs pass string.Empty in
                    // that last position.
                    using (BaseLocationListLinkForm form = new BaseLocationListLinkForm(table, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableMoscowStreetByMoscowMetro),IsMultiElement(), _metroName))
                    {
                        if (form.ShowDialog(this) == DialogResult.OK)
                            SetRowsToListBox(form.SelectedRows);
                    }
                }
            }
            finally
            {
                if (canClosedLastState)
                    SetCanClose(true);
            }
        }

        /// <summary>
        /// нажатие на кнопку "добавить по округу"
        /// </summary>
        private void _addByDistrictBtn_Click(object sender, EventArgs e)
        {
            bool canClosedLastState = false;
            try
            {
                canClosedLastState = SetCanClose(false);
                if (CheckMultiElement())
                {                    
                    DorlarenDataTable table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForMoscowDistrict));
                    // Same two-step flow as the metro button, with districts as the first level
                    // and no preset name.
                    using (BaseLocationListLinkForm form = new BaseLocationListLinkForm(table, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableMoscowStreetByMoscowDistrict), IsMultiElement(), string.Empty))
                    {
                        if (form.ShowDialog(this) == DialogResult.OK)
                            SetRowsToListBox(form.SelectedRows);
                    }
                }
            }
            finally
            {
                if (canClosedLastState)
                    SetCanClose(true);
            }
        }

        /// <summary>
        /// нажатие на кнопку "добавить по внутреннему округу"
        /// </summary>
        private void _addByUrbanDistrictBtn_Click(object sender, EventArgs e)
        {
            bool canClosedLastState = false;
            try
            {
                canClosedLastState = SetCanClose(false);
                if (CheckMultiElement())
                {
                    DorlarenDataTable table = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForMoscowUrbanDistrict));
                    // Urban district variant of the same flow: the first table lists urban
                    // districts, and the delegate loads the streets linked to the one chosen.
                    using (BaseLocationListLinkForm form = new BaseLocationListLinkForm(table, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableMoscowStreetByMoscowUrbanDistrict), IsMultiElement(), string.Empty))
                    {
                        if (form.ShowDialog(this) == DialogResult.OK)
                            SetRowsToListBox(form.SelectedRows);
                    }
                }
            }
            finally
            {
                if (canClosedLastState)
                    SetCanClose(true);
            }
        }

        #endregion
    }
}
