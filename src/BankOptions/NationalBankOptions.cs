/*
 * Holds merchant key and POS settings for one fixed BIC. Its isFilled needs both keys, the
 * merchant and POS ids, and the display name.
 */
namespace GovPaymentGateway.Banks;

public class NationalBankOnlinePaymentOptions : BanksPaymentOptionsBase
{
    public override string? BankBic => BankBics.NationalBank;
    public string? BankSecretKey { get; set; }
    public string? BankPublicKey { get; set; }
    public string? MerchantId { get; set; }
    public string? PosId { get; set; }
    /// <summary>
    /// Nullable and outside isFilled, as is BankServiceVersion, so both may stay unset.
    /// </summary>
    public bool? ThreeDSecureEnabled { get; set; }
    public string? BankServiceVersion { get; set; }
    public string? MerchantDisplayName { get; set; }

    /// <summary>
    /// Five values are required, and any one of them being blank makes the whole check false.
    /// </summary>
    public override bool isFilled => !string.IsNullOrWhiteSpace(BankSecretKey) &&
                                     !string.IsNullOrWhiteSpace(BankPublicKey) &&
                                     !string.IsNullOrWhiteSpace(MerchantId) &&
                                     !string.IsNullOrWhiteSpace(PosId) &&
                                     !string.IsNullOrWhiteSpace(MerchantDisplayName);
}
