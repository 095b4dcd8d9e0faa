/*
 * A search dialog that builds a data filter from range, list and text controls. The constructor
 * fills the three combo boxes, restores control values from the given filter, and then applies the
 * object-type rule once. That rule unlocks the room-count range only while the selected object
 * equals the dictionary's Room value.
 */
using System;
using RealtyCommon;
using velvoVik;
using velvoVik.Grid;
using RealtyManagers.Setting.DictionaryCollection;

namespace RealtyManagers.Setting.FormCollection.FormFind
{
    public partial class FindFormRubr100041 : FindForm
    {
        public FindFormRubr100041(string text, RealtyDictionaryCollectionList dictionryCollection, DorlarenDataFilter filter)
            : base(dictionryCollection)
        {
            InitializeComponent();

            this.Text = text;

            _stringApartmComboBox.AddRange(_dictionryCollection.Apartm.GetDmirItems());
            _stringTimeReaComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(22));
            _sourceNameComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(20));
            this.SetControlsFromFilter(filter);
            // Run the handler once by hand so the room-count lock matches the object value
            // restored from the filter.
            this._stringApartmComboBox_ComboBoxSelectedIndexChanged(this._stringApartmComboBox, new EventArgs());
        }

        private void _stringApartmComboBox_ComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_dictionryCollection.Apartm.Room.Value.Equals(_stringApartmComboBox.Value))
            {
                _stringRoomCountIntBeginNumberBox.ReadOnly = _stringRoomCountIntEndNumberBox.ReadOnly = false;
            }
            else
            {
                // Clear both bounds before locking them, so no room-count range stays set while
                // the boxes are read-only.
                _stringRoomCountIntBeginNumberBox.Clear();
                _stringRoomCountIntEndNumberBox.Clear();
                _stringRoomCountIntBeginNumberBox.ReadOnly = _stringRoomCountIntEndNumberBox.ReadOnly = true;
            }


        }
    }
}
