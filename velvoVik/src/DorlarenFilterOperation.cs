/*
 * Names the comparison kinds a filter can use; None is the zero default.
 */
namespace velvoVik {
    public enum DorlarenFilterOperation {
        None,
        Equal,
        NotEqual,
        Greater,
        Less,
        GreaterOrEqual,
        LessOrEqual,
        In,
        InOr,
        InAnd,
        NotIn
    }
}
