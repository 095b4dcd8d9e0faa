/*
 * Builds a search form whose six combo boxes all list the values returned by the same reference
 * lookup, then sets its controls from the filter passed in.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;
using RealtyCommon;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyProxy;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public partial class FindFormRubr100080 : FindForm
    {

        public FindFormRubr100080(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter)
            : base(dictionryCollection)
        {
            // Runs first because it creates the controls that the following lines fill and set.
            InitializeComponent();
            Text = text;

            // Each combo box makes its own call, so the lookup runs six times.
            _stringIs1ComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringIs2ComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringIs3ComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringNeed1ComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringNeed2ComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            _stringNeed3ComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(9));
            // Runs after every combo box has its items.
            SetControlsFromFilter(filter);
        }
    }
}
