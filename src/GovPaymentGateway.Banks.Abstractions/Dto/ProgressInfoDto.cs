/*
 * Wraps a progress data record together with a version string.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class ProgressInfoDto
    {
        public string Version { get; set; }
        public ProgressInfoDataDto ProgressInfo { get; set; }
    }
}
