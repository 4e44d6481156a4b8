/*
 * Extends OnlinePaymentSettings with the organization's TIN, its name and an optional auth server
 * id.
 */
namespace GovPaymentGateway.Banks;

public class OrganizationPaymentSettings : OnlinePaymentSettings
{
    public string Tin { get; set; } = "";
    public string OrganizationName { get; set; } = "";
    public int? AuthServerOrganizationId { get; set; }
}
