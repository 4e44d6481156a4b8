/*
 * Enumerates two system kinds with explicit values 1 and 2, so zero names no member.
 */
namespace GovPaymentGateway.Banks
{
    public enum BankSystemType
    {
        MainSystem = 1,
        ClientSystem = 2,
    }
}
