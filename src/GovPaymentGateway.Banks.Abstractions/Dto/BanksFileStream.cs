/*
 * Carries a Stream together with a file name as one value.
 */
using System.IO;

namespace GovPaymentGateway.Banks.Dto
{
    public class BanksFileStream
    {         
        public Stream Stream { get; set; }
        public string FileName { get; set; }
    }
}
