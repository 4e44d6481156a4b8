/*
 * Payment reply holding the transaction id, URLs and post fields.
 */
namespace GovPaymentGateway.Banks;

public class PaymentResponseDto
{
    public Guid TransactionId { get; set; }
    public string? PostUrl { get; set; }    
    public string? GetUrl { get; set; }
    /// <summary>
    /// A read-only alias that returns PostUrl and stores nothing itself.
    /// </summary>
    public string? PostUlr => PostUrl;
    public Dictionary<string, string>? PostFields { get; set; }
}
