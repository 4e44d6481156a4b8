/*
 * Operators for combining filters, plain and negated, with Greek descriptions; And is zero, the
 * default.
 */
using System.ComponentModel;

namespace GovPaymentGateway.Banks
{
    public enum FilterOperator
    {
        [Description("Και")]
        And = 0,

        [Description("Ή")]
        Or = 1,

        [Description("Και Όχι")]
        AndNot = 2,

        [Description("Ή Όχι")]
        OrNot = 3
    }
}
