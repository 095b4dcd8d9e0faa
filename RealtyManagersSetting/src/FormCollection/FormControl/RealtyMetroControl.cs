using System;
using System.Text;
using RealtyCommon.Controls;
using velvoVik.Editors.Popup;
using velvoVik;
using velvoVik.Editors;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    public class RealtyMetroControl:RealtyCommonPopupControl
    {
        public bool MultiElement
        {
            // This throws when the popup content is not a MetroListControl.
            get { return (_popup.Content as MetroListControl).MultiElement; }
            set { (_popup.Content as MetroListControl).MultiElement = value; }
        }

        public RealtyMetroControl()
            : base()
        {
            // Exact matching is the default; only Equal and InOr are acted on below.
            _filterOperation = velvoVik.DorlarenFilterOperation.Equal;
        }
        protected override velvoVik.Editors.Popup.DorlarenPopupControl CreatePopupControl()
        {
            return new MetroListControl();
        }        
        public override void AddToFilter(velvoVik.Grid.DorlarenDataFilter filter)
        {
            string[] stations = ((_popup.Content as MetroListControl).GetStations());

            //если колонка задана и есть значения в выпадающем окне
            if ((_columnName != string.Empty) && (stations!=null) && (stations.Length>0)  )
            {
                //и если указанный режим фильтрации - равно или включает
                if ((_filterOperation == DorlarenFilterOperation.Equal) || (_filterOperation == DorlarenFilterOperation.InOr))
                {
                    // All picked stations go in as one array under a single column entry, matched
                    // as a list: the cell contains any of them.
                    filter.AddFilter(_columnName, stations, DorlarenFilterOperation.InOr, _columnRusName);
                }
            }
        }

        public override void SetValueFromFilter(velvoVik.Grid.DorlarenDataFilter filter)
        {
            if (_columnName != string.Empty)
                            
                //и если указанный режим фильтрации - равно или включает
                if ((_filterOperation == DorlarenFilterOperation.Equal) || (_filterOperation == DorlarenFilterOperation.InOr))
                {
                    //ищем и вставляем в текстовое значение//
                    for (int i = 0; i < filter.Count; i++)
                    {
                        // Only entries whose column name equals the trimmed, lower-cased
                        // _columnName and whose operation is InOr count; a _columnName stored with
                        // capitals or spaces is compared in that normalized form. Every matching
                        // entry is applied in turn, so the last match decides the value.
                        if (filter[i].ColumnName == _columnName.Trim().ToLower() && filter[i].FilterOperation == DorlarenFilterOperation.InOr)
                        {
                            // A DBNull value clears the field instead of showing text.
                            if (filter[i].Value == DBNull.Value)
                                Clear();
                            else
                            {
                                StringBuilder builder = new StringBuilder();
                                // An array value is joined with "; ", so three stations A, B, C
                                // become "A; B; C". Any other value is shown through its
                                // ToString().
                                if (filter[i].Value is object [])
                                {
                                    for (int j=0;j<(filter[i].Value as object[]).Length;j++)
                                    {
                                        //если в строке уже есть текст вставляем через ;
                                        if (builder.Length>0)
                                            builder.Append(";"+" ");

                                        builder.Append((filter[i].Value as object[])[j].ToString());
                                    }
                                }
                                else builder.Append(filter[i].Value.ToString());
                                Value = builder.ToString();
                            }
                        }
                    }
                }
        }
    }
}
