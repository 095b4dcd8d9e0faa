/*
 * Edit dialog for one grid row: the constructor builds the controls, sets the title, fills the
 * pick lists and then loads the row into the controls. District, town and street edits send a
 * search string to the map control, and a district edit also passes the district to the town
 * control; neither happens in read-only mode.
 */
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100072 : EditForm
    {
        public EditFormRubr100072(string text, RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            InitializeComponent();

            if (readOnly)
            {
                // Trims only in read-only mode, before adding the suffix.
                this.Text = text.Trim() + " (только для чтения)";
            }
            else
            {
                this.Text = text;
            }

            //Справочники (не из словарной коллекции)
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(2));
            _stringParkingComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(30));
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));

            //Словари из словарной коллекции
            _stringPriceValutaComboBox.AddRange(_dictionryCollection.Valuta.GetDmirItems());

            // Runs after all combo boxes have their items.
            SetControlsFromRow();
        }

        private void AddrChanged(object sender, System.EventArgs e)
        {
            if (!_readOnly)
            {
                // Trim removes only outer spaces: district "A", empty town and street "B" give "A
                // B".
                realtyGoogleMapEditControl1.SetSearchString(string.Format("{0} {1} {2}",
                    _stringMODistrictLocationControl.Value,
                    _stringMOTownLocationControl.Value,
                    _stringHouseAdrTextBox.Value
                    ).Trim());
            }
        }

        private void _stringMODistrictLocationControl_ValueChanged(object sender, System.EventArgs e)
        {
            AddrChanged(sender, e);
            if (!_readOnly)
            {
                // The map search is refreshed before the town control gets the trimmed district.
                _stringMOTownLocationControl.SetDistrictString(_stringMODistrictLocationControl.Value.Trim());
            }
        }
    }
}
