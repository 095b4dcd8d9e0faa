/*
 * Builds the edit dialog for one data row: the constructor lays out the controls, titles the
 * window, fills the three combo boxes and only then calls SetControlsFromRow. Text changes in the
 * country and town boxes both go to AddrChanged, which passes their joined text to the map control
 * as its search string unless the form is read-only.
 */
using System;
using System.Windows.Forms;
using RealtyCommon.Controls;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;
using velvoVik.Grid;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
	public partial class EditFormRubr100060 : EditForm
    {
        

        public EditFormRubr100060(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            InitializeComponent();
            if (readOnly)
            {
                Text = text.Trim() + " (только для чтения)";
            }
            else
            {
                Text = text;
            }
            _stringApartmComboBox.AddRange((_dictionryCollection.Apartm.GetDmirItems()));
            _stringResortTypeComboBox.AddRange((RealtyManager.Instance.ReferencesGetByIDToText(31)));
            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());
            SetControlsFromRow();
        }

        private void AddrChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // With an empty town, the joined value "Region " is trimmed to "Region", so no
                // trailing space reaches the map search.
                realtyGoogleMapEditControl1.SetSearchString((_stringRegionTextBox.Value + " " + _stringTownTextBox.Value).Trim());
            }
        }

    }
}
