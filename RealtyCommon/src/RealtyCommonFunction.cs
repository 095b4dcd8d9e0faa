using System;
using System.Windows.Forms;

namespace RealtyCommon
{
  /// <summary> Класс для хранения общих функций
  /// </summary>
  public class RealtyCommonFunction
  {
    //------------------------------------------------------------
    #region Константы

    /// <summary> Используется в качестве разделителя как в одном файле, так и между файлами
    /// </summary>
    public const char Separator = ';';

    /// <summary> Используется в качестве заменяемого разделителя
    /// </summary>
    public const char SeparatorToChange = ',';

    #endregion

    //------------------------------------------------------------
    #region Сообщения, ошибки

    /// <summary> Получить сообщение из исключения
    /// </summary>
    /// <param name="ex"></param>
    /// <returns></returns>
    public static string GetMessFromException(Exception ex)
    {
      string mess = ex.Message;

      // The stack trace is null for an exception that was never thrown. Null is not equal to an
      // empty string, so it is still appended and shows as " ()".
      if (ex.StackTrace != String.Empty) 
        mess += " (" + ex.StackTrace + ")";

      mess += "\r\n";    
      
      // Recurses down the inner-exception chain, giving one line per level with the outermost
      // first.
      if (ex.InnerException != null) 
        mess += GetMessFromException(ex.InnerException);

      return mess;
    }

    #endregion

    //------------------------------------------------------------
    #region Все возможное

    /// <summary> Получить версию программы
    /// </summary>
    /// <returns></returns>
    public static string GetProgramVersion()
    {
      return Application.ProductVersion;
    }

    #endregion

    //------------------------------------------------------------
    #region Даты

    /// <summary> Получить строковое представление даты. Формат учитывает дату MinValue (если равен - отдается пустая строка)
    /// </summary>
    /// <param name="dt"></param>
    /// <param name="fullMode"></param>
    /// <returns></returns>
    public static string GetStringDateFromDateTime(DateTime dt, bool fullMode)
    {
      // DateTime.MinValue stands for "no date" and gives an empty string. Formats are day-first
      // with a 24-hour clock, such as "05.03.2021 14:07:09".
      if (dt != DateTime.MinValue) 
        if (fullMode) 
          return dt.ToString("dd.MM.yyyy HH:mm:ss");
        else 
          return dt.ToString("dd.MM.yyyy");
      
      return String.Empty;
    }

    #endregion
  }
}
