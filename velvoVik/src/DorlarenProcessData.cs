/*
 * Delegate shapes for an object-returning data step with begin and end callbacks.
 */
namespace velvoVik {
    public delegate object DorlarenProcessDataDelegate(DorlarenProcessDataSupportClass supportClass, params object[] param);

    public delegate void DorlarenProcessDataEndProcessDelegate(object retValue);
    public delegate void DorlarenProcessDataBeginProcessDelegate();
}
