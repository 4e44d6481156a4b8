/*
 * A group of configuration options with tags. Ordering defaults to 999 and Tags starts empty,
 * while Options starts null.
 */
namespace GovPaymentGateway.Banks.Dto;

public class ConfigurationGroupDto
{
    public string? Id { get; set; }
    public string? Description { get; set; }
    public int Ordering { get; set; } = 999;
    public Dictionary<string, string?> Tags { get; set; } = new Dictionary<string, string>();
    public List<ConfigurationOptionDto> Options { get; set; }
}
