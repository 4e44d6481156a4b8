/*
 * Declares loading of bank options and online payment settings, either the general ones or those
 * for one organization chosen by its TIN string.
 */
namespace GovPaymentGateway.Banks
{
    public interface IBanksOptionsLoader
    {
        IBanksOptions GetBanksOptions();
        OnlinePaymentSettings GetOnlinePaymentSettings();
        IBanksOptions GetOrganizationBanksOptions(string organizationTin);
        OnlinePaymentSettings GetOrganizationPaymentSettings(string organizationTin);
    }
}
