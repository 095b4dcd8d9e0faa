/*
 * Interfaces give realty form controls one shared contract. IRealtyControl covers the caption, tab
 * order, bound column names and clearing or selecting. Edit controls add copying a value to and
 * from a data row and a fill check. Find controls add writing to and restoring from a data filter.
 */
using velvoVik;
using velvoVik.Grid;

namespace RealtyCommon.Controls
{
    public interface IRealtyControl
    {
        string Caption { get; set; }
        int CaptionWidth { get; set; }
        bool ControlTabStop { get; set; }
        int TabIndex { get; set; }

        string ColumnName { get; set; }
        string ColumnRusName { get; set; }

        void ClearValue();
        void SelectControl();
    }

    public interface IRealtyEditControl : IRealtyControl
    {
        bool ReadOnly { get; set; }
        bool NeedFill { get; set; }

        void SetValueToRow(DorlarenDataRow row);
        void GetValueFromRow(DorlarenDataRow row);
        bool CheckFill();
    }

    public interface IRealtyFindControl : IRealtyControl
    {
        void AddToFilter(DorlarenDataFilter filter);
        void SetValueFromFilter(DorlarenDataFilter filter);
    }
}
