/*
 * Selects count, data or both for a subset request; Both is the default.
 */
namespace GovPaymentGateway.Banks
{
    public enum SubsetRequestOperation
    {

        Both = 0,

        OnlyCount = 1,

        OnlyData = 2

    }
}
