/*
 * A flat row for listing transactions: an integer Id for IEntityDto<int>, the BankBaseDto fields
 * repeated as plain properties, an Organization string and the response status fields. It does not
 * derive from BankBaseDto, so TransactionId and DateCreated get no defaults here.
 */
using GovPaymentGateway.Banks.Dto;

namespace GovPaymentGateway.Banks
{
    public class BankTransctionListDto : IEntityDto<int>
    {
        public int Id { get; set; }

        public string TransactionType { get; set; }

        /// <summary>
        /// Sum of entries
        /// </summary>
        public decimal PaymentAmount { get; set; }
        public string GatewayOrganizationTin { get; set; }
        public string SourceApplicationCode { get; set; }
        public Guid TransactionId { get; set; }
        public DateTime DateCreated { get; set; }
        public string UserIdRelated { get; set; }
        public string TinRelated { get; set; }
        public string RelatedUrl { get; set; }
        public string BankName { get; set; }
        public string KodikosDias { get; set; }
        public string Organization { get; set; }
        public string ResponseMessage { get; set; }
        public ResponseTaldevelBankStatus ResponseTaldevelBankStatus { get; set; }
        public string ResponseBankStatus { get; set; }

    }
}
