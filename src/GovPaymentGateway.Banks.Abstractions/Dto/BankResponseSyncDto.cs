/*
 * Sync form of a bank response holding message, both statuses, transaction id and time, and body,
 * plus retry bookkeeping.
 */
using System;

namespace GovPaymentGateway.Banks.Dto
{
    public class BankResponseSyncDto : BankBaseSyncDto
    {
        public string ResponseMessage { get; set; }
        public ResponseTaldevelBankStatus ResponseTaldevelBankStatus { get; set; }
        public string ResponseBankStatus { get; set; }
        public string ResponseBankTransactionId { get; set; }
        public DateTime? ResponseTransactionDateTime { get; set; }
        public string ResponseBody { get; set; }
        /// <summary>
        /// A new record starts with zero retries and no next check time.
        /// </summary>
        public int Retries { get; set; } = 0;
        public DateTime? NextTimeToCheck { get; set; } = null;


    } 
}
