/*
 * Holds one bank's code together with an internal name and a display name.
 */
namespace GovPaymentGateway.Banks;

public class BankModel
{
    public string? Name { get; set; }
    public string? Bic { get; set; }
    public string? FriendlyName { get; set; }
}
