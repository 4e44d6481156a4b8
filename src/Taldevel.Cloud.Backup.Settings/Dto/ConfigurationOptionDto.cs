/*
 * One configuration entry with its group id, string value, comment and type. Ordering defaults to
 * 999.
 */
namespace GovPaymentGateway.Banks.Dto;

public class ConfigurationOptionDto
{
    public string? Id { get; set; }

    public string? ConfigurationGroup { get; set; }

    public string? Description { get; set; }

    public string? Value { get; set; }

    public string? Comment { get; set; }

    public int Ordering { get; set; } = 999;

    public ConfigurationType ConfigurationType { get; set; }
}
