/*
 * Internal contract for a child control that can be told to select itself.
 */
using System.Windows.Forms;

namespace velvoVik.Editors {
    internal interface IDorlarenSubControl {
        void SelectSubControl();
    }
}
