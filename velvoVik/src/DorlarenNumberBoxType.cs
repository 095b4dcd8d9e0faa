/*
 * Numeric kinds for a number box; None is last, with value three.
 */
using System;

namespace velvoVik {
    public enum DorlarenNumberBoxType {
        Decimal,
        Int,
        BigInt,
        None
    }
}
