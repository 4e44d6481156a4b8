/*
 * One organization row for listings, with its default method key and an integer TotalBankOptions.
 */
namespace GovPaymentGateway.Banks;

public class OrganizationListDto
{
    public int Id { get; set; }
    public int? AuthServerOrganizationId { get; set; }
    public string Tin { get; set; } = "";
    public string OrganizationName { get; set; } = "";
    public string DefaultPaymentMethodKey { get; set; } = "";
    public bool? IsProviderThirdParty { get; set; }
    public int TotalBankOptions { get; set; }
}
