/*
 * Carries only the Guid that identifies the transaction in the reply.
 */
namespace GovPaymentGateway.Banks.Abstractions.Dto.ThirdParties;

public class SuccessfulPaymentResponseDto
{
    public Guid TransactionId { get; set; }
}
