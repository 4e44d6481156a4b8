/*
 * Adds no settings and only fixes BankBic to one constant.
 */
namespace GovPaymentGateway.Banks;

public class AtmUnixforPaymentOptions : BanksPaymentOptionsBase
{
    public override string? BankBic => BankBics.Unixfor;
}
