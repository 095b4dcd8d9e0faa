/*
 * Message box kinds with explicit values from zero to three.
 */
namespace velvoVik.Forms {
    public enum MessageBoxType { 
        isWarning = 0,
        isQuestion = 1,
        isCorrect = 2,
        isError = 3
    }
}
