/*
 * Optional progress fields: total files, current file name and index, and a numeric value.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class ProgressInfoDataDto
    {
        public int? TotalFiles { get; set; }
        public string CurrentFile { get; set; }
        public int? CurrentFileIndex { get; set; }
        public double? Value { get; set; }
    }
}
