/*
 * Reuses the GpWebPayPaymentOptions checks under one fixed BIC constant.
 */
namespace GovPaymentGateway.Banks;

public class BankOfKarditsaOnlinePaymentOptions : GpWebPayPaymentOptions
{
    public override string? BankBic => BankBics.BankOfKarditsa;
}
