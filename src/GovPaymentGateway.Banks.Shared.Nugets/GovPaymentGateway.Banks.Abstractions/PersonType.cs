/*
 * Natural or legal person, values 1 and 2, with Greek display names.
 */
using System.ComponentModel.DataAnnotations;

namespace GovPaymentGateway.Banks.Dto
{
    public enum PersonType
    {
        [Display(Name = "Φυσικό πρόσωπο")] NaturalPerson = 1,

        [Display(Name = "Νομικό πρόσωπο")] LegalPerson = 2
    }
}
