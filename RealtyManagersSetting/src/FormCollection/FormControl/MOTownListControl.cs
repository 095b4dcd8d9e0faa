/*
 * Extends the shared location list control with two buttons that add towns to its list box. One
 * button picks towns from a full list, the other first picks a district and then its towns. Both
 * load their data through the process manager, show a modal form, copy the rows the user chose
 * into the list and block closing while they run. A second class is a popup editor whose content
 * is a map list control that can receive a search string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using velvoVik;
using velvoVik.Grid;
using velvoVik.Editors;
using velvoVik.Editors.Popup;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
	internal class MOTownListControl : BaseLocationListControl
	{
		private System.ComponentModel.IContainer components;
		private velvoVik.Buttons.DorlarenButton _addByListBtn;
		private velvoVik.Buttons.DorlarenButton _addByDistrictBtn;
		/// <summary>
		/// Stays empty unless SetDistrictString is called, and is passed on to the district form.
		/// </summary>
		private string _districtName = string.Empty;

		public MOTownListControl()
		{
			InitializeComponent();
		}

		public void SetDistrictString(string districtName)
		{
			_districtName = districtName;
		}

		#region Override Evnets

		public override void SetReadOnly(bool value)
		{
			base.SetReadOnly(value);
			// A single chained assignment: both buttons get the same state, enabled only when the
			// control is editable.
			_addByDistrictBtn.Enabled = _addByListBtn.Enabled = !value;
		}

		#endregion


		#region Control Events

		private void _addByListBtn_Click(object sender, EventArgs e)
		{
			bool canClose = false;
			try
			{
				// The value returned here decides whether the finally block re-enables closing.
				// Because that runs even when loading or the dialog throws, closing is not left
				// blocked.
				canClose = SetCanClose(false);

				// Nothing is loaded and no form is shown unless CheckMultiElement returns true.
				if (CheckMultiElement())
				{
					// The result of DoWork is cast, so any result that is not a DorlarenDataTable
					// throws InvalidCastException.
					DorlarenDataTable dataTable = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForMOTown));
					using (BaseLocationListForm form = new BaseLocationListForm(dataTable))
					{
						if (form.ShowDialog(this) == DialogResult.OK)
						{
							// Rows are only added when the form is closed with OK. Cancelling
							// leaves the list unchanged.
							SetRowsToListBox(form.SelectedRows);
						}
					}
				}
			}
			finally
			{
				if (canClose)
				{
					SetCanClose(true);
				}
			}
		}

		private void _addByDistrictBtn_Click(object sender, EventArgs e)
		{
			bool canClose = false;
			try
			{
				canClose = SetCanClose(false);

				if (CheckMultiElement())
				{
					DorlarenDataTable dataTable = (DorlarenDataTable)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableForMODistrict));
					// The district form gets the district table plus a second loader for the towns
					// of a chosen district, the multi-element flag and the stored district name.
					using (BaseLocationListLinkForm form = new BaseLocationListLinkForm(dataTable,
						new DorlarenProcessDataDelegate(RealtyManager.Instance.ReferencesGetTableMOTownByMODistrict), this.IsMultiElement(), _districtName))
					{
						if (form.ShowDialog(this) == DialogResult.OK)
						{
							SetRowsToListBox(form.SelectedRows);
						}
					}
				}
			}
			finally
			{
				if (canClose)
				{
					SetCanClose(true);
				}
			}
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Освободить все используемые ресурсы.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only releases the container when called from Dispose, not during finalization.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this._addByListBtn = new velvoVik.Buttons.DorlarenButton();
			this._addByDistrictBtn = new velvoVik.Buttons.DorlarenButton();
			this._addGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// _addGroupBox
			//
			this._addGroupBox.Controls.Add(this._addByDistrictBtn);
			this._addGroupBox.Controls.Add(this._addByListBtn);
			this._addGroupBox.Size = new System.Drawing.Size(121, 217);
			this._addGroupBox.Controls.SetChildIndex(this._addByListBtn, 0);
			this._addGroupBox.Controls.SetChildIndex(this._addByDistrictBtn, 0);
			//
			// _groupBox
			//
			this._groupBox.Size = new System.Drawing.Size(341, 242);
			//
			// _addByListBtn
			//
			this._addByListBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._addByListBtn.BackColor = System.Drawing.Color.Transparent;
			this._addByListBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
			this._addByListBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._addByListBtn.ButtonText = "Из списка";
			this._addByListBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
			this._addByListBtn.IsPressed = false;
			this._addByListBtn.Location = new System.Drawing.Point(7, 49);
			this._addByListBtn.Name = "_addByListBtn";
			this._addByListBtn.NeedDisposeImageWhenDisposeButton = true;
			this._addByListBtn.Round = 4;
			this._addByListBtn.Size = new System.Drawing.Size(112, 23);
			this._addByListBtn.TabIndex = 33;
			this._addByListBtn.TabStop = true;
			this._addByListBtn.Click += new System.EventHandler(this._addByListBtn_Click);
			//
			// _addByDistrictBtn
			//
			this._addByDistrictBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._addByDistrictBtn.BackColor = System.Drawing.Color.Transparent;
			this._addByDistrictBtn.ButtonImage = global::RealtyManagers.Properties.Resources.note_add;
			this._addByDistrictBtn.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._addByDistrictBtn.ButtonText = "По району";
			this._addByDistrictBtn.ButtonTextLocation = new System.Drawing.Point(20, 5);
			this._addByDistrictBtn.IsPressed = false;
			this._addByDistrictBtn.Location = new System.Drawing.Point(7, 75);
			this._addByDistrictBtn.Name = "_addByDistrictBtn";
			this._addByDistrictBtn.NeedDisposeImageWhenDisposeButton = true;
			this._addByDistrictBtn.Round = 4;
			this._addByDistrictBtn.Size = new System.Drawing.Size(112, 23);
			this._addByDistrictBtn.TabIndex = 34;
			this._addByDistrictBtn.TabStop = true;
			this._addByDistrictBtn.Click += new System.EventHandler(this._addByDistrictBtn_Click);
			//
			// MOTownListControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "MOTownListControl";
			this._addGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion



	}


	public class RealtyGoogleMapEditControl : RealtyCommon.Controls.RealtyCommonPopupControl
	{
		#region Constructors - Destructors

		public RealtyGoogleMapEditControl()
		{

		}

		#endregion


		#region Protected Functions

		/// <summary>
		/// Sets the popup's content to be a GoogleMapListControl.
		/// </summary>
		protected override velvoVik.Editors.Popup.DorlarenPopupControl CreatePopupControl()
		{
			return new GoogleMapListControl();
		}

		#endregion


		#region Public Functions

		/// <summary>
		/// The cast assumes the popup content is a GoogleMapListControl; any other type throws
		/// InvalidCastException.
		/// </summary>
		public void SetSearchString(string searchString)
		{
			((GoogleMapListControl)this._popup.Content).SetSearchString(searchString);
		}

		#endregion

	}

}
