namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// this class contains the requedt srqd with its list of entries that will be tranfered from the apit to the coresponsing bank
    /// </summary>
    /// 
    public class BankRequestDto : BankBaseDto
    {
        public BankRequestDto()
        {
        }
        /// <summary>
        /// Sets TransactionType. The parameterless constructor leaves it null, and neither
        /// constructor initializes Entries.
        /// </summary>
        public BankRequestDto(string txnType)
        {
            TransactionType = txnType;
        }
        /// <summary>
        /// Entries (leimmata
        /// </summary>
        /// <value></value>
        public ICollection<BankRequestEntryDto> Entries { get; set; }
    }
}
