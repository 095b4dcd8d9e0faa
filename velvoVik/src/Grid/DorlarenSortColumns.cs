/*
 * Keeps the ordered list of columns a grid is sorted by, with each direction at the same index in
 * a parallel list, so both lists must always change together. Header clicks go through
 * SetColumnIndex. GetSortDirection reports a column's place and direction, and GetSortString turns
 * the whole list into a sort clause.
 */
using System;
using System.Collections.Generic;

namespace velvoVik.Grid
{
	internal class DorlarenSortColumns
	{
		#region Public Functions

		/// <summary>
		/// Without shift, a click on a new column replaces the sort with that column ascending, and
		/// a click on a listed column flips its direction. With shift, a new column is appended and
		/// a listed one is removed.
		/// </summary>
		public void SetColumnIndex(DorlarenGridColumn column, bool withShift)
		{
			int indexOf = this._columns.IndexOf(column);

			if (indexOf == -1)
			{
				if (!withShift)
				{
					this._columns.Clear();
					this._sortDirection.Clear();
				}
				this._columns.Add(column);
				this._sortDirection.Add(DorlarenSortDirection.ASC);
				return;
			}

			if (withShift)
			{
				this._columns.RemoveAt(indexOf);
				this._sortDirection.RemoveAt(indexOf);
				return;
			}

			//Если колонка уже есть в коллекции
			//сортируем по данной колонке
			if (this._sortDirection[indexOf] == DorlarenSortDirection.NONE)
			{
				this._sortDirection[indexOf] = DorlarenSortDirection.DESC;
				return;
			}

			//окно уже кликали, сортируем в обратном порядке
			if (this._sortDirection[indexOf] == DorlarenSortDirection.DESC)
				this._sortDirection[indexOf] = DorlarenSortDirection.ASC;
			else if (this._sortDirection[indexOf] == DorlarenSortDirection.ASC)
				this._sortDirection[indexOf] = DorlarenSortDirection.DESC;
			return;
		}

		public void Clear()
		{
			this._columns.Clear();
			this._sortDirection.Clear();
		}

		#endregion // Public Functions

		#region Get Sort Info

		public DorlarenSortDirection GetSortDirection(DorlarenGridColumn column, out int number)
		{
			number = -1;
			int indexOf = this._columns.IndexOf(column);
			if (indexOf >= 0)
			{
				// Numbers are 1-based priorities; -1 means the column is not sorted.
				number = indexOf + 1;
				return this._sortDirection[indexOf];
			}
			return DorlarenSortDirection.NONE;
		}

		#endregion // Get Sort Info


		#region GetOrderString for select

		/// <summary>
		/// Joins each column's clause in priority order, using the enum name as the direction. For
		/// example, a ascending followed by b with sort names {b1, b2} descending gives "a ASC, b1
		/// DESC, b2 DESC".
		/// </summary>
		public string GetSortString()
		{
			string rs = string.Empty;

			bool need = false;
			for (int i = 0; i < this._columns.Count; i++)
			{
				if (need) rs += ", ";
				need = true;
				rs += this._columns[i].GetSortString(this._sortDirection[i].ToString());
			}

			return rs;
		}

		#endregion // GetOrderString for select 


		#region Variables

		List<DorlarenSortDirection> _sortDirection = new List<DorlarenSortDirection>();
		List<DorlarenGridColumn> _columns = new List<DorlarenGridColumn>();

		#endregion // Variables

	}
}
