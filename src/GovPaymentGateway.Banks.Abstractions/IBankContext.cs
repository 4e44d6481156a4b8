/*
 * Application context for a bank user, adding a TIN plus contact email, phone and address parts to
 * the base context.
 */
using TaldevelGroup.Core;

namespace GovPaymentGateway.Banks
{
    public interface IBankContext : ITaldevelAppContext
    {
        string Tin { get; }

        string UserEmail { get; }
        string UserPhone { get; }
        string AddressCountry { get; }
        string AddressCountryCode { get; }
        string AddressCity { get; }
        string AddressZip { get; }
        string Address { get; }

    }
}
