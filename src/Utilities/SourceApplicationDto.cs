/*
 * A code and name pair, where both start as empty strings.
 */
namespace GovPaymentGateway.Banks.Abstractions.Dto;

public class SourceApplicationDto
{
    public string Code { get; set; } = "";
    public string Name { get; set; } = "";
}
