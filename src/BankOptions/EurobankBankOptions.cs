/*
 * Holds virtual POS credentials for one fixed BIC. Its isFilled requires the URL, the login pair,
 * the secret key and the merchant id.
 */
namespace GovPaymentGateway.Banks;

public class EurobankOnlinePaymentOptions : BanksPaymentOptionsBase
{
    public override string? BankBic => BankBics.Eurobank;
    public string? VposUrl { get; set; }
    public string? VposUsername { get; set; }
    public string? VposPassword { get; set; }
    public string? BankSecretKey { get; set; }
    public string? MerchantId { get; set; }
    public string? BankServiceVersion { get; set; }

    /// <summary>
    /// BankServiceVersion is optional here: leaving it blank still yields true when the other five
    /// values are set.
    /// </summary>
    public override bool isFilled => !string.IsNullOrWhiteSpace(VposUrl) &&
                                     !string.IsNullOrWhiteSpace(VposUsername) &&
                                     !string.IsNullOrWhiteSpace(VposPassword) &&
                                     !string.IsNullOrWhiteSpace(BankSecretKey) &&
                                     !string.IsNullOrWhiteSpace(MerchantId);
}
