/*
 * Kinds of configuration value, numbered 1 to 9, each with a Greek display name; zero is not a
 * member, so an unset value matches none.
 */
using System.ComponentModel.DataAnnotations;

namespace GovPaymentGateway.Banks.Dto
{
    public enum ConfigurationType
    {
        [Display(Name = "Κείμενο")] String = 1,
        [Display(Name = "Λίστα μίας επιλογής")] Select = 2,
        [Display(Name = "Λίστα πολλαπλών επιλογής")] MultiSelect = 3,
        [Display(Name = "Αριθμός")] Number = 4,
        [Display(Name = "Ημερομηνία")] Date = 5,
        [Display(Name = "Ημερομηνία και Ώρα")] DateTime = 6,
        [Display(Name = "Δυναμικό Πεδίο(Βάση)")] Dynamic = 7,
        [Display(Name = "Κείμενο Πολλαπλές γραμμές")] StringMultiLine = 8,
        [Display(Name = "Checkbox")] Checkbox = 9,
    }
}
