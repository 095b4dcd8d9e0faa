using System.Windows.Forms;

namespace velvoVik.Grid
{
  /// <summary>
  /// Горизонтальный скрол грида.
  /// При его получении фокуса грид будет отображаться без выделения любимой строки.
  /// </summary>
  class DorlarenHScroll : HScrollBar
  {
    /// <summary>
    /// Not selectable, so clicking the scroll bar does not take focus away from the grid.
    /// </summary>
    public DorlarenHScroll():base()
    {
      SetStyle(ControlStyles.Selectable, false);
    }

    public void SetMaximum(int maximum)
    {
      // Zero and negative values become 0, so an empty data source never sets a negative Maximum.
      if (maximum > 0)
      {
        Maximum = maximum;
      }
      else
      {
        Maximum = 0;
      }
    }
  }
}
