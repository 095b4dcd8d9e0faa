/*
 * A dialog shows a user's subscriptions in a virtual grid and lets the user delete one of them.
 * The caller passes in a DorlarenDataTable. The constructor takes the grid's columns from the
 * shared settings and its row count from that table. After that, the grid pulls each row through
 * GridRowNeeded and hands sort changes back to the table. Deleting runs
 * RealtyManager.UserDeleteSubscription through DorlarenProcessDataManager before the row is
 * removed locally.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using velvoVik.Grid;
using RealtyManagers;
using RealtyManagers.Setting.GridColumnCollection;
using RealtyStart.Properties;
using velvoVik;
using RealtyCommon.Forms;

namespace RealtyStart.UserForm
{
	/// <summary>
	/// форма просмотра/удаления подписок
	/// </summary>
	public class UserSubscriptionManagementForm : RealtyDialogForm
	{
		#region Поля

		private DorlarenDataTable _table;

		#endregion

		#region Конструкторы

		public UserSubscriptionManagementForm(DorlarenDataTable table)
		{
			InitializeComponent();
			_table = table;
			// The cast expects the settings entry to be a RealtyGridColumnCollection; any other
			// type throws InvalidCastException.
			subscriptionGridVirtual.GridSetColumns(((RealtyGridColumnCollection)RealtyManager.Instance.SettingCollection.GridColumnCollectionList.GridSubscriptionManagement).Items);
			// The table must not be null here, because its RowCount sets the grid size.
			subscriptionGridVirtual.GridSetNewTableWithoutResort(_table.RowCount);
		}

		#endregion

		#region Known Methods

		private void subscriptionGridVirtual_GridRowNeeded(GridRowNeededEventArgs e)
		{
			// The grid is virtual and fetches each row by its index into _table.
			e.Row = _table[e.RowIndex];
		}

		private void subscriptionGridVirtual_GridSortChanged(DorlarenDataSort e)
		{
			if (_table != null)
			{
				_table.Sort = e;
				// Rebuilds the view so the row indices the grid requests follow the new sort.
				_table.SetView();
			}
		}

		/// <summary>
		/// кнопка удаления подписки
		/// </summary>
		private void deleteButton_Click(object sender, EventArgs e)
		{
			int rowIndex = subscriptionGridVirtual.GridCurentRowIndex;
			// The grid reports -1 when no row is current, so the click does nothing.
			if (rowIndex == -1)
				return;
			// The row comes from the same table indexer GridRowNeeded uses, so it is the row the
			// grid shows at that index.
			DorlarenDataRow row = _table[subscriptionGridVirtual.GridCurentRowIndex];
			// The row leaves the local table only when the server call returns true; otherwise the
			// list stays unchanged.
			if ((Boolean)DorlarenProcessDataManager.Instance.DoWork(this, new DorlarenProcessDataDelegate(RealtyManager.Instance.UserDeleteSubscription), row))
			{
				_table.DeleteRow(row);
				// Only the row count is reset, without re-sorting, so the remaining rows keep
				// their order; 5 rows become 4.
				subscriptionGridVirtual.GridSetNewTableWithoutResort(subscriptionGridVirtual.GridRowCount - 1);
			}
		}

		#endregion

		#region Обработчики

		private void _btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		#region Закрытие формы

		protected override void PressEscape()
		{
			// Escape takes the same close path as the exit button.
			_btnExit.PerformClick();
		}

		protected override void Dispose(bool disposing)
		{
			// components is released only when disposing is true, that is from Dispose() rather
			// than a finalizer; base.Dispose runs in both cases.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// Required method for Designer support - do not modify
		// the contents of this method with the code editor.
		private void InitializeComponent()
		{
			subscriptionGridVirtual = new velvoVik.Grid.DorlarenGridVirtual();
			deleteButton = new velvoVik.Buttons.DorlarenButton();
			_btnExit = new velvoVik.Buttons.DorlarenButton();
			dmirGroupBox1 = new velvoVik.Panels.DorlarenGroupBox();
			this._dialogPanel.SuspendLayout();
			this._bottomPanel.SuspendLayout();
			dmirGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _dialogPanel
			// 
			this._dialogPanel.Controls.Add(this.dmirGroupBox1);
			this._dialogPanel.Size = new System.Drawing.Size(471, 265);
			// 
			// _bottomPanel
			// 
			this._bottomPanel.Controls.Add(this.deleteButton);
			this._bottomPanel.Controls.Add(this._btnExit);
			this._bottomPanel.Location = new System.Drawing.Point(12, 277);
			this._bottomPanel.Size = new System.Drawing.Size(471, 35);
			// 
			// subscriptionGridVirtual
			// 
			this.subscriptionGridVirtual.Dock = System.Windows.Forms.DockStyle.Fill;
			this.subscriptionGridVirtual.GridNeedSelectColumn = false;
			this.subscriptionGridVirtual.Location = new System.Drawing.Point(5, 20);
			this.subscriptionGridVirtual.Name = "subscriptionGridVirtual";
			this.subscriptionGridVirtual.Size = new System.Drawing.Size(457, 236);
			this.subscriptionGridVirtual.TabIndex = 0;
			this.subscriptionGridVirtual.GridRowNeeded += new velvoVik.Grid.DorlarenGridVirtual.GridRowNeededEvent(this.subscriptionGridVirtual_GridRowNeeded);
			this.subscriptionGridVirtual.GridSortChanged += new velvoVik.Grid.DorlarenGridVirtual.GridSortChangedEvent(this.subscriptionGridVirtual_GridSortChanged);
			// 
			// deleteButton
			// 
			this.deleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteButton.BackColor = System.Drawing.Color.Transparent;
			this.deleteButton.ButtonImage = global::RealtyStart.Properties.Resources.delete_red_x;
			this.deleteButton.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this.deleteButton.ButtonText = "Удалить";
			this.deleteButton.ButtonTextLocation = new System.Drawing.Point(21, 5);
			this.deleteButton.IsPressed = false;
			this.deleteButton.Location = new System.Drawing.Point(0, 12);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.NeedDisposeImageWhenDisposeButton = true;
			this.deleteButton.Size = new System.Drawing.Size(80, 23);
			this.deleteButton.TabIndex = 1;
			this.deleteButton.TabStop = true;
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// _btnExit
			// 
			this._btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnExit.BackColor = System.Drawing.Color.Transparent;
			this._btnExit.ButtonImage = global::RealtyStart.Properties.Resources.delete2;
			this._btnExit.ButtonImageRectangle = new System.Drawing.Rectangle(4, 4, 16, 16);
			this._btnExit.ButtonText = "Закрыть";
			this._btnExit.ButtonTextLocation = new System.Drawing.Point(21, 5);
			this._btnExit.IsPressed = false;
			this._btnExit.Location = new System.Drawing.Point(391, 12);
			this._btnExit.Name = "_btnExit";
			this._btnExit.NeedDisposeImageWhenDisposeButton = true;
			this._btnExit.Size = new System.Drawing.Size(80, 23);
			this._btnExit.TabIndex = 6;
			this._btnExit.TabStop = true;
			this._btnExit.Click += new System.EventHandler(this._btnExit_Click);
			// 
			// dmirGroupBox1
			// 
			this.dmirGroupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.dmirGroupBox1.Caption = "Управление подписками";
			this.dmirGroupBox1.Controls.Add(this.subscriptionGridVirtual);
			this.dmirGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dmirGroupBox1.Location = new System.Drawing.Point(2, 2);
			this.dmirGroupBox1.Name = "dmirGroupBox1";
			this.dmirGroupBox1.NeedBottom = false;
			this.dmirGroupBox1.Padding = new System.Windows.Forms.Padding(5, 20, 5, 5);
			this.dmirGroupBox1.Size = new System.Drawing.Size(467, 261);
			this.dmirGroupBox1.TabIndex = 0;
			// 
			// UserSubscriptionManagementForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(495, 324);
			this.Name = "UserSubscriptionManagementForm";
			this.Text = "Управление подписками";
			this._dialogPanel.ResumeLayout(false);
			this._bottomPanel.ResumeLayout(false);
			dmirGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		#region Designer generated code

		private IContainer components;
		private DorlarenGridVirtual subscriptionGridVirtual;
		private velvoVik.Buttons.DorlarenButton deleteButton;
		private velvoVik.Buttons.DorlarenButton _btnExit;
		private velvoVik.Panels.DorlarenGroupBox dmirGroupBox1;

		#endregion
	}
}
