/*
 * Sets up the edit form for one row. The constructor builds the designer controls, sets the window
 * title, fills the drop-down lists and then loads the row into the controls. Two handlers keep the
 * location fields in step: a change of district or town sends a search string to the map control,
 * and a district change also passes the district to the town control. Both handlers do nothing in
 * read-only mode.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;

using velvoVik;
using velvoVik.Grid;

using RealtyManagers.Setting.FormCollection.FormControl;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    /// <summary>
    /// Форма редактирования с перечнем предложений по продаже коттеджей
    /// </summary>
    public partial class EditFormRubr100031 : EditForm
    {
        #region Конструктор
        /// <summary>
        /// Форма редактирования с перечнем предложений по продаже коттеджей
        /// </summary>
        /// <param name="text">Заголовок окна</param>
        /// <param name="dictionryCollection">Коллекция справочников</param>
        /// <param name="row">Строка</param>
        /// <param name="readOnly">Признак "только для чтения"</param>
        public EditFormRubr100031(
            string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            InitializeComponent();


            if (readOnly)
            {
                // In read-only mode the caption is trimmed before the marker is appended, so any
                // trailing spaces in it are dropped.
                this.Text = text.Trim() + " (только для чтения)";
            }
            else
            {
                this.Text = text;
            }


            #region Заполнение комбобоксов

            // Each list gets its items from the reference lookup for its own numeric ID.
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(23));
            _stringElectricComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(33));
            _stringGasComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(25));
            _stringHeatingComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(32));
            _stringWaterComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(26));
            _stringSewageComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(27));
            _stringAreaSizeTypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(34));



            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());

            #endregion


            // Called last, after every list is filled.
            SetControlsFromRow();
        }
        #endregion



        private void AddrChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // District and town are joined by a space and trimmed, so district "A" with an
                // empty town gives "A" with no trailing space.
                realtyGoogleMapEditControl1.SetSearchString((_stringMODistrictLocationControl.Value + " " + _stringMOTownLocationControl.Value).Trim());
            }
        }
        /// <summary>
        /// Wired to the district control's ValueChanged in the designer file, while the town
        /// control's event goes straight to AddrChanged.
        /// </summary>
        private void _stringMODistrictLocationControl_ValueChanged(object sender, EventArgs e)
        {
            AddrChanged(sender, e);

            // AddrChanged checks read-only mode on its own, so this check covers only the town
            // filter.
            if (!_readOnly)
            {
                //Заполняем filter района для соответствующего контрола
                _stringMOTownLocationControl.SetDistrictString(_stringMODistrictLocationControl.Value.Trim());
            }

        }
}
}
