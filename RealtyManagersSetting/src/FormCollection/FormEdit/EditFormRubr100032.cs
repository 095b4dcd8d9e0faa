/*
 * Builds the edit form, fills its dropdowns from reference lists and the currency dictionary, and
 * only then loads the row into the controls through SetControlsFromRow. When the form is editable,
 * a change of district or town sends the map control a search string made of both values, and a
 * district change also passes the district to the town control.
 */
using System;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100032 : EditForm
    {
        public EditFormRubr100032(string text, RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            InitializeComponent();
            if (readOnly)
            {
                // In read-only mode the given title is trimmed before the suffix is added.
                this.Text = text.Trim() + " (только для чтения)";
            }
            else
            {
                this.Text = text;
            }
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(24));
            _stringElectricComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(33));
            _stringGasComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(25));
            _stringHeatingComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(32));
            _stringWaterComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(26));
            _stringSewageComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(27));
            _stringAreaSizeTypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(34));
            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());
            SetControlsFromRow();
        }

        private void AddrChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // With district "X" and an empty town the joined text is "X ", and Trim turns it
                // into "X".
                realtyGoogleMapEditControl1.SetSearchString((_stringMODistrictLocationControl.Value + " " + _stringMOTownLocationControl.Value).Trim());
            }
        }

        private void _stringMODistrictLocationControl_ValueChanged(object sender, EventArgs e)
        {
            // The town control's ValueChanged goes straight to AddrChanged, so only a district
            // change goes through here.
            AddrChanged(sender, e);
            if (!_readOnly)
            {
                _stringMOTownLocationControl.SetDistrictString(_stringMODistrictLocationControl.Value.Trim());
            }
        }

    }
}
