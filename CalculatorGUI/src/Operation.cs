/*
 * Declares seventeen operation kinds as enum members, numbered from zero in declaration order.
 */
namespace CalculatorGUI {
    public enum Operation {
        POWER,
        SQRT,
        SIN,
        COS,
        TAN,
        LN,
        LOG,
        EXP,
        SQR,
        STDF,
        ASIN,
        ACOS,
        ATAN,
        SH,
        CH,
        TH,
        ABS
    }
}
