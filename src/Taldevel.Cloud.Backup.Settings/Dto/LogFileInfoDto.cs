/*
 * Describes one log file by name, FileNameBase64 string, last-modified time and size as a long.
 */
namespace GovPaymentGateway.Banks.Dto;

public class LogFileInfoDto
{
    public string? FileName { get; set; }
    public string? FileNameBase64 { get; set; }
    public DateTime LastModified { get; set; }
    public long FileSize { get; set; }
}
