/*
 * Edits one row in a dialog: the constructor sets the title, fills the combo-box lists from
 * reference data and the currency dictionary, then loads the row, and region or town edits feed
 * the map control's search string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using velvoVik.Grid;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100074 : EditForm
    {
        #region Конструктор
        public EditFormRubr100074(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataRow row, bool readOnly) :
            base(dictionryCollection, row, readOnly)
        {
            InitializeComponent();
            if (readOnly)
            {
                this.Text = text.Trim() + " (только для чтения)";
            }
            else
                this.Text = text;
            //--
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(2)); //апартаменты
            _stringParkingComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(30)); //парковка
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16)); //тип сделки
            // The lists are filled before SetControlsFromRow so the combo boxes already hold their
            // items when the row's values are applied.
            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());
            //--
            SetControlsFromRow();
        }
        #endregion

        #region Дополнительные функции
        /// <summary>
        /// Handles changes to the region and town text boxes. The joined string is trimmed, so
        /// region "Москва" with an empty town searches "Москва". Read-only forms leave the map as
        /// it is.
        /// </summary>
        void AddrChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
                realtyGoogleMapEditControl1.SetSearchString((_stringRegionTextBox.Value + " " + _stringTownTextBox.Value).Trim());
        }

        #endregion
    }
}
