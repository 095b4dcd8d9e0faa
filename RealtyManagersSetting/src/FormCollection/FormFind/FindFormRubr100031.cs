/*
 * Sets up a search dialog whose designer-built fields each pair a column name with a filter
 * operation, fills its three dropdowns from reference lists, then preloads the fields from the
 * given filter.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;

using RealtyCommon.Controls;

using RealtyManagers.Setting;
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.FormCollection.FormControl;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
  public partial class FindFormRubr100031 : FindForm
  {
    /// <summary>
    /// Конструктор класса.
    /// </summary>
    public FindFormRubr100031(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter) : base (dictionryCollection)
    {
      // Creates the controls that the later steps fill, so it must come first.
      InitializeComponent();
      this.Text = text;
      _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(23));
      _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));
      _stringAreaSizeTypeComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(34));
      SetControlsFromFilter(filter);
    }
  }
}
