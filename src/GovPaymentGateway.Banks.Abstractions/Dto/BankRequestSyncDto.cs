/*
 * Sync form of a bank request, adding ticket and reference strings.
 */
namespace GovPaymentGateway.Banks.Dto
{
    public class BankRequestSyncDto : BankBaseSyncDto
    {
        public string BankTicket { get; set; }
        public string BankReference { get; set; } 
    }
}
