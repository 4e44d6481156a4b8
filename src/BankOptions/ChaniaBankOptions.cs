/*
 * Applies the SiaOnlinePaymentOptions credential rules with one fixed BIC.
 */
namespace GovPaymentGateway.Banks;

public class ChaniaBankOnlinePaymentOptions : SiaOnlinePaymentOptions
{
    public override string? BankBic => BankBics.ChaniaBank;
}
