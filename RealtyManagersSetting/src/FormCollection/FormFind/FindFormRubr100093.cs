/*
 * Builds a search dialog whose designer controls each pair a column with a filter operation, fills
 * its three lookup combo boxes from reference lists, then loads the passed filter into the
 * controls.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Editors;
using velvoVik.Forms;
using velvoVik.Grid;
using RealtyCommon.Controls;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public partial class FindFormRubr100093 : FindForm
    {
        public FindFormRubr100093(string text, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter)
            : base(dictionryCollection)
        {
            // Must run first, because it creates every control used below.
            InitializeComponent();

            Text = text;

            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(17));
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));

            // Runs after the combo boxes are filled, so it works on populated lists.
            SetControlsFromFilter(filter);
        }
    }
}
