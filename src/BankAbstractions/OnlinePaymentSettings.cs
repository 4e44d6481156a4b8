/*
 * Groups the offered payment methods with a default method key and amount flags.
 */
namespace GovPaymentGateway.Banks;

public class OnlinePaymentSettings
{
    public string? DefaultPaymentMethodKey { get; set; }
    public bool AllowCustomAmount { get; set; }
    public bool? IsProviderThirdParty { get; set; }
    public IList<PaymentMethodDto> PaymentMethods { get; set; }
}
