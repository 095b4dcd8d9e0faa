/*
 * Sets up a search dialog: the constructor builds the designer-made filter controls, fills three
 * combo boxes from reference lists, then loads the given filter into the controls.
 */
using System.Collections.Generic;
using RealtyManagers.Setting.DictionaryCollection;
using velvoVik.Grid;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public partial class FindFormRubr100073 : FindForm
    {
        public FindFormRubr100073(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter)
            : base(dictionryCollection)
        {
            // Must run first, because it creates the combo boxes filled below; calling AddRange
            // before it would hit null fields.
            InitializeComponent();

            this.Text = text;

            //Загрузка тип объекта
            _stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(2));
            //Загрузка типов сделки
            _stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            //Загрузка источника получения
            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));

            Text = text;

            SetControlsFromFilter(filter);
         }
    }
}
