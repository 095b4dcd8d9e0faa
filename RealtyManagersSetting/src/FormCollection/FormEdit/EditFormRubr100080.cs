/*
 * Builds the edit dialog: the base takes the dictionaries, row and read-only flag, then designer
 * controls are created, the title set, six type combo boxes filled from one reference list, and
 * SetControlsFromRow called last.
 */
using velvoVik.Grid;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100080 : EditForm
    {
        public EditFormRubr100080(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            // The combo box fields stay null until this runs, so it must precede the AddRange
            // calls.
            InitializeComponent();

            if (readOnly)
            {
                // In read-only mode the title is trimmed before the suffix is added, so a null
                // text throws here.
                this.Text = text.Trim() + " (только для чтения)";
            }
            else
            {
                this.Text = text;
            }

            // Each combo box makes its own call for the same reference list, 9.
            _stringIs1TypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringIs2TypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringIs3TypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringNeed1TypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringNeed2TypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringNeed3TypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));

            SetControlsFromRow();
        }
    }
}
