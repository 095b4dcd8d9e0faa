/*
 * Builds a search dialog: creates the filter controls, fills four dropdowns from reference lists
 * fetched by number, then copies the passed filter's values into the controls.
 */
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public partial class FindFormRubr100071 : FindForm
    {
        public FindFormRubr100071(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter) : base(dictionryCollection)
        {
            // Must run first, because the controls filled below are created here.
            InitializeComponent();
            Text = text;
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(2));
            _stringTimeReaComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(22));
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));
            // Runs only after every dropdown has its items loaded.
            SetControlsFromFilter(filter);
        }
    }
}
