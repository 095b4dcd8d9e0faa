/*
 * Collects column filter conditions in the order they are added and renders them as text in two
 * forms: a SQL-style condition fragment from GetStringFilter and a Russian display caption from
 * GetStringFilterRus. AddFilter wraps each condition in a DorlarenDataFilterValue, and conditions
 * can be read by index, removed or cleared. Both renderers walk the same list and pick operator
 * text for each FilterOperation. They quote strings and dates through GetMarkForFilter, skip
 * conditions whose operation is None, and join the rest with a separator.
 */
using System;

using System.Collections.Generic;
using System.Text;
namespace velvoVik.Grid
{
    /// <summary>
    /// Marked Serializable so an instance with its conditions can be serialized;
    /// DorlarenDataFilterValue carries the same attribute for the list's elements.
    /// </summary>
    [Serializable]
    public class DorlarenDataFilter
    {
        /// <summary>
        /// Conditions are kept in insertion order; both renderers emit them in this order, and the
        /// indexer and RemoveAt use the same positions.
        /// </summary>
        private List<DorlarenDataFilterValue> _filterValue = new List<DorlarenDataFilterValue>();

        public DorlarenDataFilterValue this[int index]
        {
            get
            {
                return _filterValue[index];
            }
        }

        public int Count
        {
            get
            {
                return _filterValue.Count;
            }
        }

        /// <summary>
        /// Leaves the display name empty, so GetStringFilterRus shows this condition as "[] "
        /// followed by its operator text.
        /// </summary>
        public void AddFilter(string columnName, object value, DorlarenFilterOperation filterOperation)
        {
            _filterValue.Add(new DorlarenDataFilterValue(columnName, value, filterOperation, string.Empty));
        }

        /// <summary>
        /// Value must not be null: the DorlarenDataFilterValue constructor throws for null, so pass
        /// DBNull.Value instead. The column name is stored trimmed and lowercased.
        /// </summary>
        public void AddFilter(string columnName, object value, DorlarenFilterOperation filterOperation, string columnRusName)
        {
            _filterValue.Add(new DorlarenDataFilterValue(columnName, value, filterOperation, columnRusName));
        }

        public void Clear()
        {
            _filterValue.Clear();
        }

        public void RemoveAt(int index)
        {
            _filterValue.RemoveAt(index);
        }

        public string GetStringFilterRus()
        {
            return GetStringFilterRus(" ");
        }
        /// <summary>
        /// Builds a caption such as "[Price] &gt; 5 [Name] = 'Ann'" with the default single-space
        /// separator; comparisons use the symbols ≥, ≤ and ≠, and list operations are described
        /// with Russian words.
        /// </summary>
        public string GetStringFilterRus(string separator)
        {
            StringBuilder result = new StringBuilder();

            for (int index = 0; index < _filterValue.Count; index++)
            {
                string oper = string.Empty;
                string value = string.Empty;
                // Booleans become fixed Russian words for true and false; any other value goes
                // through ToString, which relies on the constructor having refused null.
                if (this._filterValue[index].Value is bool)
                    if ((bool)this._filterValue[index].Value)
                        value = "Да";
                    else
                        value = "Нет";
                else
                    value = this._filterValue[index].Value.ToString();
                string markForString = GetMarkForFilter(_filterValue[index].Value);

                switch (this._filterValue[index].FilterOperation)
                {
                    case DorlarenFilterOperation.Equal:
                        oper = "= " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.Greater:
                        oper = "> " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.GreaterOrEqual:
                        oper = "≥ " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.In:

                        oper = "содержит " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.InOr:
                        // A single non-array value is wrapped in a one-element array so the loop
                        // handles both cases; items are joined with a Russian "or", e.g. {1, 2}
                        // gives "1 или 2". For an array the quote mark is empty, because
                        // GetMarkForFilter sees the array rather than its items.
                        object[] ar = null;
                        StringBuilder sb = new StringBuilder();
                        if (this._filterValue[index].Value is object[])
                            ar = this._filterValue[index].Value as object[];
                        else
                            ar = new object[] { this._filterValue[index].Value };

                        for (int i = 0; i < ar.Length; i++)
                        {
                            if (sb.Length > 0)
                                sb.Append(" или ");
                            sb.Append(ar[i]);

                        }
                        oper = "содержит " + markForString + sb.ToString() + markForString;
                        break;
                    case DorlarenFilterOperation.InAnd:
                        // Works like InOr, but the items are joined with a Russian "and".
                        object[] ar1 = null;
                        StringBuilder sb1 = new StringBuilder();
                        if (this._filterValue[index].Value is object[])
                            ar1 = this._filterValue[index].Value as object[];
                        else
                            ar1 = new object[] { this._filterValue[index].Value };

                        for (int i = 0; i < ar1.Length; i++)
                        {
                            if (sb1.Length > 0)
                                sb1.Append(" и ");
                            sb1.Append(ar1[i]);

                        }
                        oper = "содержит " + markForString + sb1.ToString() + markForString;
                        break;
                    // Same list as InOr, shown as its negation.
                    case DorlarenFilterOperation.NotIn:
                        object[] ar2 = null;
                        StringBuilder sb2 = new StringBuilder();
                        if (this._filterValue[index].Value is object[])
                            ar2 = this._filterValue[index].Value as object[];
                        else
                            ar2 = new object[] { this._filterValue[index].Value };

                        for (int i = 0; i < ar2.Length; i++)
                        {
                            if (sb2.Length > 0)
                                sb2.Append(" или ");
                            sb2.Append(ar2[i]);

                        }
                        oper = "не содержит " + markForString + sb2.ToString() + markForString;
                        break;
                    case DorlarenFilterOperation.Less:
                        oper = "< " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.LessOrEqual:
                        oper = "≤ " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.NotEqual:
                        oper = "≠ " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.None:
                        oper = string.Empty;
                        break;
                }
                // None leaves oper empty, so that condition adds neither text nor a separator;
                // separators appear only between emitted conditions.
                if (oper != string.Empty)
                {
                    if (result.Length != 0)
                        result.Append(separator);

                    result.Append("["+this._filterValue[index].ColumnRusName + "] " + oper);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Returns a single quote for string and DateTime values and nothing for numbers, booleans,
        /// DBNull or arrays, so only text and dates are wrapped in quotes.
        /// </summary>
        private string GetMarkForFilter(object value)
        {
            if (value is string || value is DateTime)
            {
                return "'";
            }
            else
            {
                return string.Empty;
            }

        }

        public string GetStringFilter()
        {
            return GetStringFilter(string.Empty);
        }

        /// <summary>
        /// Builds a WHERE-style fragment; e.g. prefix "t" with Equal on "Name" = "O'Hara" and InOr
        /// on "city" with {"a", "b"} gives "t.name = 'O''Hara' and (t.city like '%a%' or t.city
        /// like '%b%')".
        /// </summary>
        public string GetStringFilter(string columnPrefix)
        {
            // A non-empty prefix gains a dot, e.g. "t" becomes "t.", and is placed before every
            // column name, including the names repeated inside list conditions.
            columnPrefix = columnPrefix != string.Empty ? columnPrefix + "." : string.Empty;
            StringBuilder result = new StringBuilder();

            for (int index = 0; index < _filterValue.Count; index++)
            {
                string oper = string.Empty;
                // Single quotes are doubled so a text value cannot end the surrounding quote
                // marks, e.g. O'Hara becomes O''Hara.
                string value = this._filterValue[index].Value.ToString().Replace("'", "''");
                string markForString = GetMarkForFilter(_filterValue[index].Value);

                switch (this._filterValue[index].FilterOperation)
                {
                    case DorlarenFilterOperation.Equal:
                        oper = "= " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.Greater:
                        oper = "> " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.GreaterOrEqual:
                        oper = ">= " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.In:
                        // In ignores the quote mark and always wraps the value in '%...%' for a
                        // substring match.
                        oper = "like '%" + value + "%'";
                        break;
                    case DorlarenFilterOperation.NotIn:
                        // Every array value gets its own "not like" on the same column; the
                        // conditions are joined with " and ", as the filters themselves are.
                        object[] arNotIn = null;
                        if (this._filterValue[index].Value is object[])
                            arNotIn = this._filterValue[index].Value as object[];
                        else
                            arNotIn = new object[] { this._filterValue[index].Value };

                        StringBuilder sbNotIn = new StringBuilder();
                        for (int i = 0; i < arNotIn.Length; i++)
                        {
                            if (sbNotIn.Length > 0)
                                sbNotIn.Append(" and " + columnPrefix + this._filterValue[index].ColumnName + " ");
                            // Each item has its single quotes doubled; unlike the InOr and InAnd
                            // items, it is not trimmed.
                            sbNotIn.Append("not like '%" + arNotIn[i].ToString().Replace("'", "''") + "%'");
                        }
                        oper = sbNotIn.ToString();
                        break;
                    case DorlarenFilterOperation.InOr:
                    case DorlarenFilterOperation.InAnd:
                        // Every array value gets its own "like" on the same column, joined with
                        // " or " (InOr) or " and " (InAnd); the list is put in brackets.
                        object[] arIn = null;
                        if (this._filterValue[index].Value is object[])
                            arIn = this._filterValue[index].Value as object[];
                        else
                            arIn = new object[] { this._filterValue[index].Value };

                        StringBuilder sbIn = new StringBuilder();
                        for (int i = 0; i < arIn.Length; i++)
                        {
                            if (sbIn.Length > 0)
                                sbIn.Append((this._filterValue[index].FilterOperation == DorlarenFilterOperation.InOr ? " or " : " and ")
                                    + columnPrefix + this._filterValue[index].ColumnName + " ");
                            // Items are trimmed and their single quotes doubled, e.g. " ab "
                            // becomes like '%ab%'.
                            sbIn.Append("like '%" + arIn[i].ToString().Trim().Replace("'", "''") + "%'");
                        }
                        oper = sbIn.ToString();
                        break;
                    case DorlarenFilterOperation.Less:
                        oper = "< " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.LessOrEqual:
                        oper = "<= " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.NotEqual:
                        oper = "<> " + markForString + value + markForString;
                        break;
                    case DorlarenFilterOperation.None:
                        oper = string.Empty;
                        break;
                }
                // Conditions are always joined with " and ". Only InOr is wrapped in brackets, so
                // its or-chain is evaluated before the surrounding ands; InAnd and NotIn already
                // use "and" and need no brackets.
                if (oper != string.Empty)
                {
                    if (result.Length != 0)
                        result.Append(" and ");

                    // ColumnName is already trimmed and lowercased by DorlarenDataFilterValue.
                    if (this._filterValue[index].FilterOperation == DorlarenFilterOperation.InOr)
                        result.Append("(" + columnPrefix + this._filterValue[index].ColumnName + " " + oper + ")");
                    else
                        result.Append(columnPrefix + this._filterValue[index].ColumnName + " " + oper);
                }
            }
            return result.ToString();
        }
    }
}
