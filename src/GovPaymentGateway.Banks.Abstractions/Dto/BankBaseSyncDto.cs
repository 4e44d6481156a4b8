/*
 * Abstract base for sync records that carry an integer Id and a list of sync entries.
 */
using System.Collections.Generic;

namespace GovPaymentGateway.Banks.Dto
{
    public abstract class BankBaseSyncDto : BankBaseDto
    {
        public List<BankRequestEntrySyncDto> Entries { get; set; }
        public int Id { get; set; }
    }
}
