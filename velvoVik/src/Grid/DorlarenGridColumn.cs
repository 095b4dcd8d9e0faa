/*
 * Describes one grid column: its data name, header text, width and the field names it sorts by,
 * and builds the sort clause for those fields. The base column draws no image and reacts to no
 * click. Subclasses override the virtual members and may keep an image in _image, which Dispose
 * releases.
 */
using System.Drawing;

namespace velvoVik.Grid
{
	public class DorlarenGridColumn : DorlarenBaseDisposedClass
	{

		#region Constructors

		public DorlarenGridColumn(string columnName, string columnText, int columnWidth, string[] columnSortNames)
		{
			this._columnName = columnName;
			this._columnSortNames = columnSortNames;
			this._columnText = columnText;
			// Widths below ColumnMinimumWidth are raised to it, both here and in the ColumnWidth
			// setter; for example, 10 becomes 30.
			if (columnWidth < ColumnMinimumWidth)
			{
				_columnWidth = ColumnMinimumWidth;
				return;
			}
			this._columnWidth = columnWidth;
		}

		/// <summary>
		/// Without explicit sort names, the column sorts by its own name only.
		/// </summary>
		public DorlarenGridColumn(string columnName, string columnText, int columnWidth) : this(columnName, columnText, columnWidth, new string[] { columnName })
		{
		}

		#endregion // Constructors

		#region Constants

		public const int ColumnMinimumWidth = 30;

		#endregion // Constants


		#region Properties

		public string ColumnName { get { return _columnName; } }
		public string ColumnText { get { return this._columnText; } }
		public int ColumnWidth
		{
			get
			{
				return this._columnWidth;
			}
			set
			{
				if (value < ColumnMinimumWidth)
				{
					this._columnWidth = ColumnMinimumWidth;
					return;
				}
				this._columnWidth = value;
			}
		}

		#endregion //Properties


		#region Public Functions

		/// <summary>
		/// Appends the direction to each sort name and joins them with commas: names {"Name", "Id"}
		/// with "DESC" give "Name DESC, Id DESC", and an empty array gives an empty string.
		/// </summary>
		public string GetSortString(string sortDirection)
		{
			string sortString = string.Empty;
			for (int i = 0; i < this._columnSortNames.Length; i++)
			{
				if (i > 0) sortString += ", ";
				sortString += this._columnSortNames[i] + " " + sortDirection;
			}
			return sortString;
		}

		#endregion  // Public Functions


		#region Virtual functions

		public virtual bool IsImage
		{
			get { return false; }
		}

		public virtual Image GetImage(object value)
		{
			return null;
		}

		public virtual bool IsClicked(object value)
		{
			return false;
		}

		#endregion // Virtual functions

		#region Vars

		private string _columnName = string.Empty;
		private string _columnText = string.Empty;
		private int _columnWidth;
		private string[] _columnSortNames;
		protected Image _image;
		#endregion  // Vars


		protected override void Dispose(bool disposing)
		{
			DorlarenCommonFunction.DisposeObject(this._image);
			base.Dispose(disposing);
		}
	}
}
