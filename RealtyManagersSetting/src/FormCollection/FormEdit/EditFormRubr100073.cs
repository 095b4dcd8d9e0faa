/*
 * Edit form for one row, built on EditForm. The constructor builds the controls, adds a read-only
 * suffix to the title, fills three combo boxes from reference lists and the currency one from the
 * dictionary collection, then loads the row's values. Edits to the region, oblast, town and street
 * controls rebuild the map's search string, and region and oblast changes pass their value down to
 * the lower-level location controls; in read-only mode these handlers do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RealtyCommon;
using velvoVik;
using velvoVik.Editors;
using RealtyManagers.Setting.FormCollection.FormControl;

namespace RealtyManagers.Setting.FormCollection.FormEdit
{
    public partial class EditFormRubr100073 : EditForm
    {
        #region Конструктор
        public EditFormRubr100073(string text, DictionaryCollection.RealtyDictionaryCollectionList dictionryCollection, velvoVik.Grid.DorlarenDataRow row, bool readOnly)
            : base(dictionryCollection, row, readOnly)
        {
            InitializeComponent();
            if (readOnly)
                this.Text = text.Trim() + " (только для чтения)";
            else
                this.Text = text;

            this._stringApartmComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(2));
            this._stringParkingComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(30));
            this._stringTypeBargainComboBox.AddRange(RealtyManager.Instance.ReferencesGetByIDToText(16));
            this._stringPriceValutaComboBox.AddRange(this._dictionryCollection.Valuta.GetDmirItems());
            // Called last, so every combo box already has its items.
            this.SetControlsFromRow();
        }
        #endregion Конструктор
        #region Обработчики событий
        private void AddrChanged(object sender, EventArgs e)
        {
            if (!this._readOnly)
            {
                // Empty parts leave inner spaces, because Trim only strips the ends: region "A",
                // oblast "", town "B", street "" gives "A  B".
                this.realtyGoogleMapEditControl1.SetSearchString((this._RFRegionControl.Value + " "
                    + this._RFOblastControl.Value + " " + this._RFTownControl.Value + " " + this._stringHouseAdrTextBox.Value).Trim());
            }
        }
        private void _RFRegionControl_ValueChanged(object sender, EventArgs e)
        {
            this.AddrChanged(sender, e);
            if (!this._readOnly)
            {
                // Region and oblast get the map update first, then push their trimmed value down:
                // region goes to oblast and town, oblast goes only to town.
                this._RFOblastControl.SetRegionString(this._RFRegionControl.Value.Trim());
                this._RFTownControl.SetRegionString(this._RFRegionControl.Value.Trim());
            }
        }

        private void _RFOblastControl_ValueChanged(object sender, EventArgs e)
        {
            this.AddrChanged(sender, e);
            if (!this._readOnly)
            {
                this._RFTownControl.SetOblastString(this._RFOblastControl.Value.Trim());
            }
        }
        #endregion Обработчики событий
    }
}
