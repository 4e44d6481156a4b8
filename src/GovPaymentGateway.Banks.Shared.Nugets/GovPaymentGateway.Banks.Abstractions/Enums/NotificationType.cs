/*
 * Notification severity levels from Info at 0 to Fatal at 4, each with a Greek display name; the
 * ascending values let levels be compared numerically.
 */
using System.ComponentModel.DataAnnotations;

namespace GovPaymentGateway.Banks.Dto
{
    /// <summary>
    ///     Status Constants
    /// </summary>
    public enum NotificationType
    {
        [Display(Name = "Πληροφοριακό")] Info = 0,
        [Display(Name = "Επιτυχία")] Success = 1,

        [Display(Name = "Προειδοποίηση")] Warn = 2,

        [Display(Name = "Σφάλμα")] Error = 3,

        [Display(Name = "Σοβαρό Σφάλμα")] Fatal = 4
    }
}
