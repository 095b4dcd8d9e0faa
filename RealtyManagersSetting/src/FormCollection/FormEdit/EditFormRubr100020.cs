/*
 * Edit dialog for one data row. The constructor fills the drop-down lists, loads control values
 * from the row, and runs the object-kind handler once so the room-count box starts in the right
 * state. Changes to district, town, street or house rebuild the map search string. A district
 * change also passes the district to the town control. In read-only mode both handlers skip their
 * work.
 */
using System;
using System.Windows.Forms;
using RealtyCommon;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100020 : EditForm
    {
        public EditFormRubr100020(string text, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataRow row, bool readOnly)
                        : base(dictionryCollection, row, readOnly)
        {
            this.InitializeComponent();

            if (readOnly)
                this.Text = text.Trim() + " (только для чтения)";
            else
                this.Text = text;

            _stringApartmComboBox.AddRange(_dictionryCollection.Apartm.GetDmirItems());
            _stringHouseTypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(21));
            _stringBalconyComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(28));
            _stringBathroomComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(29));
            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());

            // Runs after the lists are filled, so the combo boxes already hold their items when
            // values from the row are set.
            this.SetControlsFromRow();

            // Called directly so the room-count rule is applied to the object value loaded from
            // the row before any user change.
            this._stringApartmComboBox_ComboBoxSelectedIndexChanged(_stringApartmComboBox, new EventArgs());
        }

        private void _stringApartmComboBox_ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // Room count stays editable only when the selection equals the Room entry of the
                // Apartm dictionary. Any other choice, including no selection (null), clears the
                // box and locks it.
                bool roomVisibleStatus = _dictionryCollection.Apartm.Room.Value.Equals(_stringApartmComboBox.Value);
                if (roomVisibleStatus)
                {
                    _stringRoomCountIntNumberBox.ReadOnly = false;
                    return;
                }
                else
                {
                    _stringRoomCountIntNumberBox.Clear();
                    _stringRoomCountIntNumberBox.ReadOnly = true;
                }
            }
        }

        private void AddrChanged(object sender, EventArgs e)
        {
            if (!_readOnly)
            {
                // Trim removes outer spaces left by empty parts. For example, district "A" with
                // the other three parts empty gives "A". Empty inner parts still leave double
                // spaces.
                realtyGoogleMapEditControl1.SetSearchString((_stringMODistrictLocationControl.Value + " " + _stringMOTownLocationControl.Value + " " + _stringHouseAdrTextBox.Value + " " + _stringHouseTextBox.Value).Trim());
            }
        }

        private void _stringMODistrictLocationControl_ValueChanged(object sender, EventArgs e)
        {
            AddrChanged(sender, e);
            // Value is trimmed before it is passed, and this runs after the map search string is
            // updated.
            if(!_readOnly) _stringMOTownLocationControl.SetDistrictString(_stringMODistrictLocationControl.Value.Trim());
        }
    }
}
