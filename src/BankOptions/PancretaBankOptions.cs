namespace GovPaymentGateway.Banks;

/// <summary>
/// Readiness comes from the two EveryPay keys, and BankBic is fixed.
/// </summary>
public class PancretaBankOnlinePaymentOptions : EveryPayOnlinePaymentOptions
{
    public override string? BankBic => BankBics.PancretaBank;
}
