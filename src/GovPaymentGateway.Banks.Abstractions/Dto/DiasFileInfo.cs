/*
 * Describes one file: an MPP flag, name, creation time, numeric size and a preformatted size
 * string.
 */
using System;

namespace GovPaymentGateway.Banks.Dto
{
    public class DiasFileInfo
    {
        public bool IsMpp { get; set; }
        public string FileName { get; set; }
        
        public DateTime  DateCreated { get; set; }

        public long FileSize { get; set; }

        public string FileSizeHuman { get; set; }
    }
}
