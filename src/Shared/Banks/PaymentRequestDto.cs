using GovPaymentGateway.Banks.Abstractions.Dto;

namespace GovPaymentGateway.Banks;

using System.ComponentModel.DataAnnotations;

/// <summary>
/// No field here is required. Only SourceApplicationCode carries validation, at most two
/// characters. Billing and contact fields describe the payer, TinRelated selects the organization
/// credited, and the two cross-application fields are only for flows started elsewhere.
/// </summary>
public class PaymentRequestDto
{
    /// <summary>
    /// User's city
    /// </summary>
    public string? BillingAddressCity { get; set; }

    /// <summary>
    /// Two letter county-code based on the ISO 3166-1
    /// </summary>
    public string? BillingAddressCountryCode { get; set; }

    /// <summary>
    /// User's address zip code
    /// </summary>
    public string? BillingAddressZip { get; set; }

    /// <summary>
    /// User's address line
    /// </summary>
    public string? BillingAddress { get; set; }

    /// <summary>
    /// User's address state
    /// </summary>
    public string? BillingAddressState { get; set; }

    /// <summary>
    /// The TIN of the organization to credit payment to
    /// </summary>
    public string? TinRelated { get; set; }

    /// <summary>
    /// Pass only if the user is following the payment steps from another application
    /// Informs the Gateway where to return the user at the end of the transaction
    /// </summary>
    public string? GatewayOrganizationTin { get; set; }
    
    /// <summary>
    /// Pass only if the user is following the payment steps from another application
    /// Informs the Gateway where to return the user at the end of the transaction
    /// </summary>
    public string? RelatedCallbackUrl { get; set; }

    /// <summary>
    /// The user's email
    /// </summary>
    public string? UserEmail { get; set; }

    /// <summary>
    /// User's phone (alternative representation of mobile/cell phone)
    /// </summary>
    public string? UserPhone { get; set; }

    /// <summary>
    /// User's home phone
    /// </summary>
    public string? UserHomePhone { get; set; }

    /// <summary>
    /// User's work (office) phone
    /// </summary>
    public string? UserWorkPhone { get; set; }

    /// <summary>
    /// The name of the card holder
    /// </summary>
    public string? CardholderName { get; set; }

    /// <summary>
    /// This value if provided will be the same for the prompt, the control table and all banks
    /// If not provided one will be generated for all involved tables
    /// Will allow only unique values for OrderId accross all payment tables
    /// </summary>
    public string? OrderId { get; set; }

    /// <summary>
    /// Nullable with no initializer, so a request may arrive without entries. Consumers must handle
    /// null as well as an empty collection.
    /// </summary>
    public ICollection<BankRequestEntryDto>? Entries { get; set; }

    /// <summary>
    /// Exists if the BIC of the Organization Has more than one payment methods
    /// </summary>
    public string? PaymentMethodKey { get; set; }
    
    /// <summary>
    /// Δικαιολογητικό Εισπραξης
    /// </summary>
    [MaxLength(2)]
    public string? SourceApplicationCode { get; set; }

    public string? KodikosDias { get; set; }
}
