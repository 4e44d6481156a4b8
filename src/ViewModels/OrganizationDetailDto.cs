/*
 * An organisation's record whose strings start out empty and whose options list starts out new, so
 * a fresh instance has no nulls except AuthServerOrganizationId and IsProviderThirdParty.
 */
using System.ComponentModel.DataAnnotations;

using GovPaymentGateway.Banks.Dto;

namespace GovPaymentGateway.Banks
{
    public class OrganizationDetailDto : IEntityDto<int>
    {
        public int Id { get; set; }

        /// <summary>
        /// in case SuperAdmin transfer data between duo environmetns (qa dev etc)
        /// </summary>
        public int? AuthServerOrganizationId { get; set; }

        public string Tin { get; set; } = "";

        [Required]
        public string OrganizationName { get; set; } = "";

        public string DefaultPaymentMethodKey { get; set; } = "";
        /// <summary>
        /// When read with BanksJsonSerializerSettings, each element becomes its bank-specific
        /// class, chosen by its BIC.
        /// </summary>
        public List<BanksPaymentOptionsBase> BankPaymentsOptions { get; set; } = new List<BanksPaymentOptionsBase>();
        public bool? IsProviderThirdParty { get; set; } = null;
    }
}
