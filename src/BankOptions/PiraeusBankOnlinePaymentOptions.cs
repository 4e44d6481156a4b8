/*
 * Holds virtual POS and acquirer settings for one fixed BIC. Its isFilled requires eight of the
 * nine string settings and leaves out only BankServiceVersion.
 */
namespace GovPaymentGateway.Banks;

public class PiraeusBankOnlinePaymentOptions : BanksPaymentOptionsBase
{
    public override string? BankBic => BankBics.Piraeus;
    public string? VposUrl { get; set; }
    public string? VposUsername { get; set; }
    public string? VposPassword { get; set; }
    /// <summary>
    /// BankUserId and VposUsername are checked independently, so filling one does not satisfy the
    /// other.
    /// </summary>
    public string? BankUserId { get; set; }
    public string? BankSecretKey { get; set; }
    public string? MerchantId { get; set; }
    public string? AcquirerId { get; set; }
    public string? PosId { get; set; }
    public string? BankServiceVersion { get; set; }

    /// <summary>
    /// For example, every value set except AcquirerId yields false. Whitespace-only strings count
    /// as unset.
    /// </summary>
    public override bool isFilled => !string.IsNullOrWhiteSpace(VposUrl) &&
                                     !string.IsNullOrWhiteSpace(VposUsername) &&
                                     !string.IsNullOrWhiteSpace(VposPassword) &&
                                     !string.IsNullOrWhiteSpace(BankUserId) &&
                                     !string.IsNullOrWhiteSpace(BankSecretKey) &&
                                     !string.IsNullOrWhiteSpace(MerchantId) &&
                                     !string.IsNullOrWhiteSpace(AcquirerId) &&
                                     !string.IsNullOrWhiteSpace(PosId);
}
