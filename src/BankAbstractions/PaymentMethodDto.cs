/*
 * Describes one selectable payment method: its key, labels, related services and free-form
 * parameters.
 */
namespace GovPaymentGateway.Banks;

public class PaymentMethodDto
{
    public string? Key { get; set; }
    public string? Label { get; set; }
    public string? Description { get; set; }
    public IList<string>? Services { get; set; }
    public Dictionary<string, string>? Parameters { get; set; }
}
