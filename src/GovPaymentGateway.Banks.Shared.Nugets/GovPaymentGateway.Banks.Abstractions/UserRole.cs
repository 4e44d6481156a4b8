/*
 * User roles rising from UnAuthorized at 0, the default, to SuperAdmin at 2.
 */
using System.ComponentModel.DataAnnotations;

namespace GovPaymentGateway.Banks.Dto
{
    public enum UserRole
    {
        [Display(Name = "UnAuthorized")] UnAuthorized = 0,
        [Display(Name = "OrganizationAdmin")] OrganizationAdmin = 1,
        [Display(Name = "SuperAdmin")] SuperAdmin = 2
    }
}
