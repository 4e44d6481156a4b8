/*
 * Defines a shared credential base and two concrete option types. The two types differ in their
 * fixed default BIC and in whether an organization code is required.
 */
namespace GovPaymentGateway.Banks;

/// <summary>
/// Declares no isFilled override, so on its own it keeps the base stored flag.
/// </summary>
public class AlphaBankOnlinePaymentBaseOptions : BanksPaymentOptionsBase
{
    public string? VposUrl { get; set; }

    public string? VposUsername { get; set; }
    public string? VposPassword { get; set; }
    public string? BankSecretKey { get; set; }
    public string? MerchantId { get; set; }
    public string? BankServiceVersion { get; set; }
}

public class AlphaBankOnlinePaymentOptions : AlphaBankOnlinePaymentBaseOptions
{
    /// <summary>
    /// Unlike the get-only overrides elsewhere, this one is settable and has a default, so an
    /// assigned value replaces the constant.
    /// </summary>
    public override string? BankBic { get; set; } = BankBics.AlphaBank;
    public override bool isFilled => !string.IsNullOrWhiteSpace(VposUrl) &&
                                     !string.IsNullOrWhiteSpace(VposUsername) &&
                                     !string.IsNullOrWhiteSpace(VposPassword) &&
                                     !string.IsNullOrWhiteSpace(BankSecretKey) &&
                                     !string.IsNullOrWhiteSpace(MerchantId);
}

public class AlphaBankIrisOnlinePaymentOptions : AlphaBankOnlinePaymentBaseOptions
{
    public override string? BankBic { get; set; } = BankBics.AlphaBankIris;
    public string? OrganizationCode { get; set; }

    /// <summary>
    /// Runs the same five checks as the sibling type plus OrganizationCode. BankServiceVersion is
    /// not checked in either type.
    /// </summary>
    public override bool isFilled => !string.IsNullOrWhiteSpace(VposUrl) &&
                                     !string.IsNullOrWhiteSpace(VposUsername) &&
                                     !string.IsNullOrWhiteSpace(VposPassword) &&
                                     !string.IsNullOrWhiteSpace(BankSecretKey) &&
                                     !string.IsNullOrWhiteSpace(MerchantId) &&
                                     !string.IsNullOrWhiteSpace(OrganizationCode);
}
