/*
 * Outcome of a bank response, with display names; values run from 1 to 5, so the default zero
 * matches no member.
 */
using System.ComponentModel.DataAnnotations;

namespace GovPaymentGateway.Banks
{
    public enum ResponseTaldevelBankStatus
    {
        [Display(Name = "Approved")] Approved = 1,
        [Display(Name = "Rejected")] Rejected = 2,
        [Display(Name = "Hash Not Confirmed")] HashNotConfirmed = 3,
        [Display(Name = "User Canceled")] UserCanceled = 4,
        [Display(Name = "Pending")] Pending = 5
    }
}
