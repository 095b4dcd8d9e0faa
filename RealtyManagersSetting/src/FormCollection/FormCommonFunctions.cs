/*
 * Walks a Windows Forms control tree depth-first and gives each control that implements a realty
 * interface one job: clearing its value, moving values between it and a grid filter, checking that
 * it is filled, or moving values between it and a grid data row. Each method descends into a child
 * only when that child lacks the interface it looks for, so controls nested inside a matching
 * control are never visited.
 */
using System.Windows.Forms;
using RealtyCommon.Controls;

namespace RealtyManagers.Setting.FormCollection {
    public static class FormCommonFunctions {
        public static void ClearValues(Control parentControl){
            foreach( Control e in parentControl.Controls ) {
                if( e is IRealtyControl ) {
                    IRealtyControl ctrl = e as IRealtyControl;
                    ctrl.ClearValue();
                } else ClearValues(e);
            }
        }

        public static void SetControlsFromFilter(Control parentControl, velvoVik.Grid.DorlarenDataFilter filter) {
            foreach(Control e in parentControl.Controls) {
                if( e is IRealtyFindControl ) { 
                    IRealtyFindControl ctrl = e as IRealtyFindControl;
                    ctrl.SetValueFromFilter(filter);
                } else SetControlsFromFilter(e, filter);
            }            
        }

        /// <summary>
        /// Does the reverse of SetControlsFromFilter: each find control adds itself to the caller's
        /// filter object.
        /// </summary>
        public static void GetFilterValue(Control parentControl, velvoVik.Grid.DorlarenDataFilter filter) {
            foreach( Control e in parentControl.Controls ) {
                if( e is IRealtyFindControl ) {
                    IRealtyFindControl ctrl = e as IRealtyFindControl;
                    ctrl.AddToFilter(filter);
                } else GetFilterValue(e, filter);
            }            
        }

        /// <summary>
        /// Returns the first edit control, in depth-first order, whose CheckFill returns false, and
        /// returns null when every edit control passes or there are none.
        /// </summary>
        public static IRealtyControl CheckFillValues(Control parentControl) {
            foreach( Control e in parentControl.Controls ) {
                if( e is IRealtyEditControl ) {
                    IRealtyEditControl ctrl = e as IRealtyEditControl;
                    if( !ctrl.CheckFill() ) return ctrl;
                } else {
                    // A non-null result from a nested container ends the whole search at once.
                    IRealtyControl find = CheckFillValues(e);
                    if( find != null ) return find;
                }
            }            
            return null;
        }

        public static void SetRowFromControl(Control parentControl, velvoVik.Grid.DorlarenDataRow row) {
            foreach( Control e in parentControl.Controls ) {
                if( e is IRealtyEditControl ) {
                    IRealtyEditControl ctrl = e as IRealtyEditControl;
                    ctrl.SetValueToRow(row);
                } else SetRowFromControl(e, row);
            }            
        }

        public static void SetControlFromRow(Control parentControl, velvoVik.Grid.DorlarenDataRow row, bool readOnly) {
            foreach( Control e in parentControl.Controls ) {
                if( e is IRealtyEditControl ) {
                    IRealtyEditControl ctrl = e as IRealtyEditControl;
                    ctrl.GetValueFromRow(row);
                    // The read-only state is set after the value is loaded, on every edit control
                    // found.
                    ctrl.ReadOnly = readOnly;
                } else SetControlFromRow(e, row, readOnly);
            }            
        }
    }
}
