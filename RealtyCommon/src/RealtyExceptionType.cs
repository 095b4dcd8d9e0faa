using System.Windows.Forms;

namespace RealtyCommon
{
  /// <summary> Класс исключений
  /// </summary>
  public class RealtyExceptionType
  {
    /// <summary>
    /// Без ошибок
    /// </summary>
    public const int None = 0;

    /// <summary>
    /// Программная ошибка
    /// </summary>
    public const int ProgramError = 1;

    /// <summary>
    /// Ошибка
    /// </summary>
    public const int Error = 2;

    /// <summary>
    /// Предупреждение
    /// </summary>
    public const int Warning = 3;
  }
}
