/*
 * Reuses the SiaOnlinePaymentOptions checks under one fixed BIC constant.
 */
namespace GovPaymentGateway.Banks;

public class AtticaBankOnlinePaymentOptions : SiaOnlinePaymentOptions
{
    public override string? BankBic => BankBics.AtticaBank;
}
