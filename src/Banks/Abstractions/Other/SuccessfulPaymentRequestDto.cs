using System.ComponentModel.DataAnnotations;

namespace GovPaymentGateway.Banks.Abstractions.Dto.ThirdParties;

/// <summary>
/// Entries has no initializer and starts null. Validation limits SourceApplicationCode to at most
/// two characters.
/// </summary>
public class SuccessfulPaymentRequestDto
{
    /// <summary>
    /// The TIN of the organization that is managing the payment gateway
    /// Should be filled in only if the TIN is not specified in the token
    /// </summary>
    public string ? GatewayOrganizationTin { get; set; }

    /// <summary>
    /// The TIN of the tax payer
    /// Should be filled in only if the TIN is not specified in the token
    /// </summary>
    public string? TinRelated { get; set; }

    /// <summary>
    /// The email of the tax payer
    /// </summary>
    public string? UserEmail { get; set; }
    
    public string? KodikosDias { get; set; }

    /// <summary>
    /// Contains Ypoloipo Xreosis info that was paid
    /// </summary>
    public ICollection<BankRequestEntryDto> Entries { get; set; }

    /// <summary>
    /// Δικαιολογητικό Εισπραξης
    /// </summary>
    [MaxLength(2)]
    public string? SourceApplicationCode { get; set; }
}
