/*
 * Keeps a grid's data as a full list of rows plus a view, which is a list of positions into that
 * list. SetView builds the view from the select flag and the filter conditions, then orders it by
 * the sort keys. The indexer, RowCount, the enumerator and GetSelectedRows read through the view.
 * AddRow, DeleteRow, ImportRow and the column changes act on the full list and show up only after
 * SetView or EndEditRows. Column names are stored trimmed and lower-cased. AddColumn, RemoveColumn
 * and NewRow keep one value per column in each row, with DBNull.Value for an empty cell.
 */
using System;
using System.Collections.Generic;

namespace velvoVik.Grid
{
    [Serializable]
    public class DorlarenDataTable : System.Collections.IEnumerable, System.Collections.IEnumerator
    {
        #region Variable

        /// <summary>
        /// Rows in insertion order; _viewIndex holds positions in this list, one per visible row,
        /// in display order.
        /// </summary>
        private List<DorlarenDataRow> _rows = new List<DorlarenDataRow>();
        private List<int> _viewIndex = new List<int>();

        private List<string> _columnNames = new List<string>();

        private DorlarenDataFilter _filter;
        private DorlarenDataSort _sort;

        /// <summary>
        /// Orders values through IComparable, with strings compared by the current culture. Values
        /// of unlike types, such as an int cell against a string filter value, throw
        /// ArgumentException.
        /// </summary>
        System.Collections.Comparer _comparer = System.Collections.Comparer.Default;

        private bool _showOnlySelect = false;
        #endregion

        #region Constructors

        public DorlarenDataTable()
        {
        }
        #endregion

        #region IEnumerator Members
        /// <summary>
        /// The table is its own enumerator. pos is the view position of Current and is -1 before
        /// the first MoveNext. Every enumeration of this table shares this one position.
        /// </summary>
        private int pos = -1;

        public bool MoveNext()
        {
            // With an empty view, pos stays -1 and false comes back at once.
            if (pos < _viewIndex.Count - 1)
            {
                pos++;
                return true;
            }
            else
            {
                return false;
            }
        }

        public void Reset()
        {
            pos = -1;
        }

        public object Current
        {
            get
            {
                return _rows[_viewIndex[pos]];
            }
        }

        #endregion

        #region IEnumerable Members

        public System.Collections.IEnumerator GetEnumerator()
        {
            Reset();
            return ((System.Collections.IEnumerator)(this));
        }

        #endregion

        #region Methods

        public bool ContainsColumn(string columnName)
        {
            columnName = columnName.Trim().ToLower();
            return _columnNames.Contains(columnName);
        }
        /// <summary>
        /// A name already present after trimming and lower-casing is ignored. A new name is
        /// appended last, and each existing row gets a DBNull.Value cell at its end.
        /// </summary>
        public void AddColumn(string columnName)
        {
            columnName = columnName.Trim().ToLower();
            if (!_columnNames.Contains(columnName))
            {
                _columnNames.Add(columnName);
                for (int i = 0; i < _rows.Count; i++)
                {
                    ((DorlarenDataRowChild)_rows[i]).AddColumnToRow();
                }
            }
        }
        public void RemoveColumn(string columnName)
        {
            RemoveColumn(GetColumnIndexFromColumnName(columnName));
        }
        /// <summary>
        /// Values are dropped from every row before the name, so cell positions stay aligned with
        /// the remaining names. An index of -1, as returned for an unknown name, makes RemoveAt
        /// throw.
        /// </summary>
        public void RemoveColumn(int index)
        {
            for (int i = 0; i < _rows.Count; i++)
            {
                ((DorlarenDataRowChild)_rows[i]).RemoveColumnFromRow(index);
            }
            _columnNames.RemoveAt(index);
        }

        /// <summary>
        /// Returns -1 when the normalized name is absent.
        /// </summary>
        public int GetColumnIndexFromColumnName(string columnName)
        {
            columnName = columnName.Trim().ToLower();
            return _columnNames.IndexOf(columnName);
        }

        /// <summary>
        /// Unlike ClearRows, this also forgets the columns. Neither method touches the view, so
        /// RowCount keeps its old value until SetView runs.
        /// </summary>
        public void ClearAll()
        {
            _rows.Clear();
            _rows.Capacity = 0;
            _columnNames.Clear();
        }

        public void BeginEditRows()
        {

        }
        public void EndEditRows()
        {
            // Trims spare capacity first, because SetView sizes the view to this capacity.
            _rows.Capacity = _rows.Count;
            SetView();
        }
        /// <summary>
        /// A value below the current row count makes List.Capacity throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SetCapacityToRows(int capacity)
        {
            _rows.Capacity = capacity;
        }

        public DorlarenDataRow NewRow()
        {
            // The row is bound to this table and holds one DBNull.Value per column, but it is not
            // stored; the caller passes it to AddRow.
            DorlarenDataRowChild row = new DorlarenDataRowChild(this);
            row.AddColumnToRow(_columnNames.Count);
            return row;
        }
        public void AddRow(DorlarenDataRow row)
        {
            // The row is stored in the full list only and is not visible until SetView.
            _rows.Add(row);
        }
        public void DeleteRow(int index)
        {
            // index is a view position that is translated to the full list. View entries above the
            // removed row then point one row further on until SetView runs.
            _rows.RemoveAt(_viewIndex[index]);
        }
        public void DeleteRow(DorlarenDataRow row)
        {
            _rows.Remove(row);
        }

        public void ClearRows()
        {
            _rows.Clear();
            _rows.Capacity = 0;
        }

        /// <summary>
        /// Copies values by column name. For example, with columns id,name here and name,age in the
        /// source, name is copied, id stays DBNull.Value and age is ignored.
        /// </summary>
        public void ImportRow(DorlarenDataRow row)
        {
            DorlarenDataRowChild newRow = new DorlarenDataRowChild(this);
            newRow.AddColumnToRow(_columnNames.Count);
            for (int i = 0; i < _columnNames.Count; i++)
            {
                int index = row.Table.GetColumnIndexFromColumnName(_columnNames[i]);
                if (index >= 0)
                {
                    newRow[i] = row[index];
                }
            }
            _rows.Add(newRow);
        }
        #endregion

        #region Properties
        /// <summary>
        /// SetView reads this flag; changing it has no effect until then.
        /// </summary>
        public bool ShowOnlySelect
        {
            get
            {
                return _showOnlySelect;
            }
            set
            {
                _showOnlySelect = value;
            }
        }
        /// <summary>
        /// rowIndex is a position in the filtered, sorted view, not in the full list.
        /// </summary>
        public DorlarenDataRow this[int rowIndex]
        {
            get
            {
                return _rows[_viewIndex[rowIndex]];
            }
        }

        private int RowCountFull
        {
            get
            {
                return _rows.Count;
            }
        }
        
        public int ColumnCount
        {
            get
            {
                return _columnNames.Count;
            }
        }

        public int RowCount
        {
            get
            {
                return _viewIndex.Count;
            }
        }

        /// <summary>
        /// This is the live list, and the setter does not reshape the rows. Lookups trim and
        /// lower-case only the searched name, so a stored name containing upper case is never
        /// found.
        /// </summary>
        public List<string> ColumnNames
        {
            get
            {
                return _columnNames;
            }
            set
            {
                _columnNames = value;
            }
        }

        public DorlarenDataFilter Filter
        {
            get
            {
                return _filter;
            }
            set
            {
                _filter = value;
            }
        }
        public DorlarenDataSort Sort
        {
            get
            {
                return _sort;
            }
            set
            {
                _sort = value;
            }
        }

        public DorlarenDataRow[] GetSelectedRows()
        {
            // Walks the view, so selected rows that the filter hides are not returned.
            List<DorlarenDataRow> list = new List<DorlarenDataRow>(_viewIndex.Count);
            for (int i = 0; i < _viewIndex.Count; i++)
            {
                if (_rows[_viewIndex[i]].isSelect)
                {
                    list.Add(_rows[_viewIndex[i]]);
                }
            }
            return list.ToArray();
        }
        #endregion

        #region Sort/Filter

        /// <summary>
        /// Rebuilds the view from nothing. Each row, in full-list order, is kept unless the select
        /// flag or a filter condition rejects it; SetSort then orders the kept positions.
        /// Conditions are joined by AND, and the first one that fails ends the check.
        /// </summary>
        public void SetView()
        {
            _viewIndex.Clear();
            // The view was just cleared, and the full list's capacity is at least its row count,
            // so the view never regrows.
            _viewIndex.Capacity = _rows.Capacity;
            //Применяем фильтр
            for (int i = 0; i < _rows.Count; i++)
            {
                // add set to true means the row is left out of the view.
                bool add = false;
                if (_showOnlySelect)
                {
                    if (!_rows[i].isSelect)
                    {
                        add = true;
                    }
                }
                if (!add && _filter != null)
                {
                    for (int j = 0; j < _filter.Count; j++)
                    {
                        // The condition's column must exist, because -1 makes the row indexer
                        // throw.
                        object obj = _rows[i][GetColumnIndexFromColumnName(_filter[j].ColumnName)];
                        // An empty cell (DBNull.Value) equals only a DBNull.Value filter value and is
                        // neither greater nor less than anything; Comparer cannot order DBNull
                        // against a value and would throw.
                        bool hasNull = obj == DBNull.Value || _filter[j].Value == DBNull.Value;
                        // The comparison cases reject a row whose cell fails the relation. For
                        // example, Greater with filter value 10 keeps 11 and rejects 10 or 9.
                        switch (_filter[j].FilterOperation)
                        {
                            case DorlarenFilterOperation.Equal:
                                // With an empty side this compares references, and DBNull.Value is
                                // a single instance.
                                if (hasNull ? obj != _filter[j].Value : _comparer.Compare(obj, _filter[j].Value) != 0)
                                {
                                    add = true;
                                }
                                break;
                            case DorlarenFilterOperation.NotEqual:
                                if (hasNull ? obj == _filter[j].Value : _comparer.Compare(obj, _filter[j].Value) == 0)
                                {
                                    add = true;
                                }
                                break;
                            case DorlarenFilterOperation.Greater:
                                // An empty cell or an empty filter value fails every ordering
                                // operation.
                                if (hasNull || _comparer.Compare(obj, _filter[j].Value) <= 0)
                                {
                                    add = true;
                                }
                                break;
                            case DorlarenFilterOperation.GreaterOrEqual:
                                if (hasNull || _comparer.Compare(obj, _filter[j].Value) < 0)
                                {
                                    add = true;
                                }
                                break;
                            case DorlarenFilterOperation.Less:
                                if (hasNull || _comparer.Compare(obj, _filter[j].Value) >= 0)
                                {
                                    add = true;
                                }
                                break;
                            case DorlarenFilterOperation.LessOrEqual:
                                if (hasNull || _comparer.Compare(obj, _filter[j].Value) > 0)
                                {
                                    add = true;
                                }
                                break;
                            case DorlarenFilterOperation.In:
                                // The cell's lower-cased text must contain the trimmed,
                                // lower-cased filter text. For example, cell "Moscow" with filter
                                // " mos " is kept. An empty cell yields the empty string, and an
                                // empty filter text keeps every row.
                                if (!obj.ToString().ToLower().Contains(_filter[j].Value.ToString().Trim().ToLower()))
                                {
                                    add = true;
                                }
                                break;
                            case DorlarenFilterOperation.InOr:
                                // Starts as rejected and is kept as soon as any value is found in
                                // the cell. A single non-array value is wrapped into a one-element
                                // array. For example, values ab,xy keep cell "xyz".
                                add = true;
                                object[] arrValInOr = null;
                                if (_filter[j].Value is object[])
                                {
                                    arrValInOr = (_filter[j].Value) as object[];
                                }
                                else
                                {
                                    arrValInOr = new object[]{_filter[j].Value};
                                }
                                for (int k = 0; k < arrValInOr.Length; k++)
                                {
                                    if (obj.ToString().ToLower().Contains(arrValInOr[k].ToString().Trim().ToLower()))
                                    {
                                        add = false;
                                        break;
                                    }
                                }
                                break;
                            case DorlarenFilterOperation.InAnd:
                                object[] arrValInAnd = null;
                                if (_filter[j].Value is object[])
                                {
                                    arrValInAnd = (_filter[j].Value) as object[];
                                }
                                else
                                {
                                    arrValInAnd = new object[] { _filter[j].Value };
                                }
                                // The first value not found in the cell rejects the row.
                                for (int k = 0; k < arrValInAnd.Length; k++)
                                {
                                    if (!obj.ToString().ToLower().Contains(arrValInAnd[k].ToString().Trim().ToLower()))
                                    {
                                        add = true;
                                        break;
                                    }
                                }
                                break;
                            // NotIn is the negation of InOr: the first array value found in the
                            // cell rejects the row.
                            case DorlarenFilterOperation.NotIn:
                                object[] arrValNotIn = null;
                                if (_filter[j].Value is object[])
                                {
                                    arrValNotIn = (_filter[j].Value) as object[];
                                }
                                else
                                {
                                    arrValNotIn = new object[] { _filter[j].Value };
                                }
                                for (int k = 0; k < arrValNotIn.Length; k++)
                                {
                                    if (obj.ToString().ToLower().Contains(arrValNotIn[k].ToString().Trim().ToLower()))
                                    {
                                        add = true;
                                        break;
                                    }
                                }
                                break;
                        }
                        if (add)
                        {
                            break;
                        }
                    }
                }
                if (!add)
                {
                    _viewIndex.Add(i);
                }
            }
            SetSort();
        }
        private void SetSort()
        {
            // Sorting needs at least two rows and one sort key; the first key orders the whole
            // view, and each later key orders runs that share the values of all earlier keys.
            if (_sort != null && _viewIndex.Count > 1 && _sort.Count > 0)
            {
                // Sort columns must exist, because -1 makes the row indexer throw during the sort.
                int index = GetColumnIndexFromColumnName(_sort[0].ColumnName);
                switch (_sort[0].Direction)
                {
                    case DorlarenDataSortDirection.ASC:
                        QuickSortAsc(0, _viewIndex.Count - 1, index);
                        break;
                    case DorlarenDataSortDirection.DESC:
                        QuickSortDesc(0, _viewIndex.Count - 1, index);
                        break;
                }
                for (int i = 1; i < _sort.Count; i++)
                {
                    int index2 = GetColumnIndexFromColumnName(_sort[i].ColumnName);
                    // i is both the key's position and the count of earlier keys that bound its
                    // runs.
                    SortSecondColumn(i, index2, _sort[i].Direction);
                }
            }
        }
        /// <summary>
        /// Scans for runs of rows equal in the first keyCount sort keys and sorts each run by
        /// index2. Example, keys A,A,B,B: the run 0..1 is sorted at i=2, and at the last index the
        /// run 2..3 is sorted including the final row.
        /// </summary>
        private void SortSecondColumn(int keyCount, int index2, DorlarenDataSortDirection direction)
        {
            // Column indexes of the earlier keys, looked up once rather than per row.
            int[] index1 = new int[keyCount];
            for (int k = 0; k < keyCount; k++)
            {
                index1[k] = GetColumnIndexFromColumnName(_sort[k].ColumnName);
            }
            int startPos = 0;
            for (int i = 1; i < _viewIndex.Count; i++)
            {
                bool changed = false;
                for (int k = 0; k < keyCount && !changed; k++)
                {
                    object elem = _rows[_viewIndex[startPos]][index1[k]];
                    object current = _rows[_viewIndex[i]][index1[k]];
                    // An empty cell (DBNull.Value) equals only another empty cell; Comparer cannot
                    // order DBNull against a value and would throw.
                    changed = (elem == DBNull.Value || current == DBNull.Value) ? elem != current : _comparer.Compare(elem, current) != 0;
                }
                // On a change the current row starts the next run, so the run ends at i-1. At the
                // last index with no change, the run ends at i. A change at the last index leaves
                // a one-row run, which needs no sort.
                if (changed || i == _viewIndex.Count - 1)
                {
                    //Смена значения - сдвиг
                    int end = changed ? i - 1 : i;
                    switch (direction)
                    {
                        case DorlarenDataSortDirection.ASC:
                            QuickSortAsc(startPos, end, index2);
                            break;
                        case DorlarenDataSortDirection.DESC:
                            QuickSortDesc(startPos, end, index2);
                            break;
                    }
                    startPos = i;
                }
            }
        }

        /// <summary>
        /// Quicksort over view positions first..last by the cell in column index. Only _viewIndex
        /// entries swap; rows never move. An empty cell counts as smaller than any value. For
        /// example, cells 3,empty,1 give an empty pivot, the first pass swaps 3 with the empty
        /// cell, and the right part 3,1 then sorts, giving empty,1,3. The sort is not stable.
        /// </summary>
        private void QuickSortAsc(int first, int last, int index)
        {
            int t;
            int i = first, j = last;

            // The pivot is held as a value, so swaps that move its row do not change it.
            Object x = _rows[_viewIndex[(last + first) / 2]][index];
            do
            {
                while (x != DBNull.Value && (_rows[_viewIndex[i]][index] == DBNull.Value || _comparer.Compare(_rows[_viewIndex[i]][index], x) < 0) && i <= last) i++;
                while ((_rows[_viewIndex[j]][index] != DBNull.Value) && ((x == DBNull.Value) || _comparer.Compare(_rows[_viewIndex[j]][index], x) > 0) && (j >= first)) j--;

                // Cells equal to the pivot stop both scans and are swapped, so equal cells split
                // between the parts and each pass moves i and j inward.
                if (i <= j)
                {
                    if (i != j)
                    {
                        t = _viewIndex[i];
                        _viewIndex[i] = _viewIndex[j];
                        _viewIndex[j] = t;
                    }
                    i++;
                    j--;
                }
            } while (i <= j);
            // Parts of one element are not recursed into.
            if (j > first)
            {
                QuickSortAsc(first, j, index);/*сортируем левую часть*/
            }

            if (i < last)
            {
                QuickSortAsc(i, last, index);/*сортируем правую часть*/
            }
        }
        /// <summary>
        /// Mirrors QuickSortAsc with reversed comparisons. Empty cells still count as smaller than
        /// any value, so they come last.
        /// </summary>
        private void QuickSortDesc(int first, int last, int index)
        {
            int t;
            int i = first, j = last;

            Object x = _rows[_viewIndex[(last + first) / 2]][index];
            do
            {
                while (_rows[_viewIndex[i]][index] != DBNull.Value && (x == DBNull.Value || _comparer.Compare(_rows[_viewIndex[i]][index], x) > 0) && i <= last) i++;
                while (x != DBNull.Value && ((_rows[_viewIndex[j]][index] == DBNull.Value) || _comparer.Compare(_rows[_viewIndex[j]][index], x) < 0) && (j >= first)) j--;

                if (i <= j)
                {
                    if (i != j)
                    {
                        t = _viewIndex[i];
                        _viewIndex[i] = _viewIndex[j];
                        _viewIndex[j] = t;
                    }
                    i++;
                    j--;
                }
            } while (i <= j);
            if (j > first)
            {
                QuickSortDesc(first, j, index);/*сортируем левую часть*/
            }

            if (i < last)
            {
                QuickSortDesc(i, last, index);/*сортируем правую часть*/
            }
        }
        #endregion

        #region DorlarenDataRowChild

        /// <summary>
        /// The only row type the table creates. AddColumn and RemoveColumn cast every stored row to
        /// it, so rows given to AddRow come from NewRow or ImportRow.
        /// </summary>
        [Serializable]
        private class DorlarenDataRowChild : DorlarenDataRow
        {
            internal DorlarenDataRowChild(DorlarenDataTable table)
            {
                _dataTable = table;
            }

            internal void AddColumnToRow()
            {
                // Growing the capacity by exactly one keeps List from doubling its buffer for each
                // new column.
                _element.Capacity = _element.Count + 1;
                _element.Add(DBNull.Value);
            }

            internal void AddColumnToRow(int count)
            {
                // For a fresh, empty row, because a capacity below the current count throws
                // ArgumentOutOfRangeException.
                _element.Capacity = count;
                for (int i = 0; i < count; i++)
                {
                    _element.Add(DBNull.Value);
                }
            }

            internal void RemoveColumnFromRow(int index)
            {
                _element.RemoveAt(index);
                // Trims the buffer to the new width.
                _element.Capacity = _element.Count;
            }
        }

        #endregion
    }
}
