/*
 * Holds credentials for one fixed BIC, kept separately for live and test modes. Its isFilled
 * chooses which pair to check by TestModeOn.
 */
namespace GovPaymentGateway.Banks;

public class IrisOptions : BanksPaymentOptionsBase
{
    public override string? BankBic => BankBics.Iris;

    public string? Username { get; set; }
    public string? Password { get; set; }
    public string? OrganizationCode { get; set; }
    public string? TestUsername { get; set; }
    public string? TestPassword { get; set; }
    public string? BankAccountBic { get; set; }
    /// <summary>
    /// Defaults to 25 and takes no part in isFilled.
    /// </summary>
    public int? ValidityPeriod { get; set; } = 25;

    /// <summary>
    /// With TestModeOn true, only TestUsername, TestPassword and OrganizationCode matter, so blank
    /// live credentials still pass.
    /// </summary>
    public override bool isFilled =>
        (!TestModeOn && !string.IsNullOrWhiteSpace(Username) &&
         !string.IsNullOrWhiteSpace(Password) &&
         !string.IsNullOrWhiteSpace(OrganizationCode)
        ) ||
        (TestModeOn && !string.IsNullOrWhiteSpace(TestUsername) &&
         !string.IsNullOrWhiteSpace(TestPassword) &&
         !string.IsNullOrWhiteSpace(OrganizationCode)
        );
}
