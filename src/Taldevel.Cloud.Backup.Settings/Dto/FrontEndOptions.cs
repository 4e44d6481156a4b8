/*
 * Front-end client settings: authority and API URLs, client id, scope, and product activation
 * state with its expiry.
 */
namespace GovPaymentGateway.Banks.Dto;

public class FrontEndOptions
{
    public string? AuthorityUrl { get; set; }
    public string? ApiUrl { get; set; }
    public string? UiClientId { get; set; }
    public string? Scope { get; set; }
    public bool IsProductActivated { get; set; }
    public string? ActivationMessage { get; set; }
    public DateTime? ActivationExpireDate { get; set; }
}
