/*
 * Drives a checkbox-style selection column kept in a DataTable field, where a row counts as
 * selected only when the field's text is "1". It toggles single rows, switches all rows from the
 * header, and finds selected rows with a DataTable filter. Its width is fixed at 30 and its image
 * is released on Dispose.
 */
using System;
using System.Drawing;
using System.Data;
using velvoVik.Properties;

namespace velvoVik.Grid
{
	class DorlarenGridSelectColumn : DorlarenBaseDisposedClass
	{

		#region Constructors

		public DorlarenGridSelectColumn(string columnName)
		{
			this._columnName = columnName;
			this._columnImage = Resources.check;
		}

		#endregion // Constructors

		#region Properties

		public string ColumnName { get { return this._columnName; } }
		public Image ColumnImage { get { return this._columnImage; } }
		public int ColumnWidth { get { return 30; } }

		#endregion //Properties


		public bool IsSelect(DataRow rw)
		{
			if (rw[this._columnName].ToString() == "1") return true;
			return false;
		}

		public void Select(DataRow rw)
		{
			// Toggles the row: a selected row becomes 0, and anything else, including DBNull,
			// becomes 1.
			if (rw[this._columnName].ToString() == "1") rw[this._columnName] =  0;
			else rw[this._columnName] = 1;
		}

		public bool HasSelected(DataTable table)
		{
			DataRow[] rs = table.Select(_columnName + "='1'");
			if (rs == null || rs.Length == 0) return false;
			return true;
		}
		public void HeaderClick(DataTable table)
		{
			// A header click clears every row if any row is selected; otherwise it selects all
			// rows.
			int val = (this.HasSelected(table)) ? 0 : 1;
			foreach (DataRow rw in table.Rows)
			{
				rw[_columnName] = val;
			}
		}
		
		
		
		public DataRow[] GetSelectedRows(DataTable table )
		{
			return table.Select(_columnName + "='1'");
		}

		#region Vars

		private string _columnName = string.Empty;
		private Image _columnImage;

		#endregion  // Vars

		#region IDisposable implementation

		protected override void Dispose(bool disposing)
		{
			DorlarenCommonFunction.DisposeObject(this._columnImage);
			base.Dispose(disposing);
		}

		#endregion // IDisposable implementation
	}
}
