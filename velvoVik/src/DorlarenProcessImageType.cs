/*
 * Kinds of image processing, with None as the zero value.
 */
namespace velvoVik {
    public enum DorlarenProcessImageType {
        None,
        LocalDataProcess,
        NetworkDataProcess
    }
}
