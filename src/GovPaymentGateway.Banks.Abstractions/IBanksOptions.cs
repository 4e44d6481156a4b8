/*
 * Settings contract for the bank module: system type, whether transaction sync is required,
 * primary organization TIN, API and auth server addresses, connection string, payment behaviour
 * flags and per-bank payment options.
 */
using System.Collections.Generic;

namespace GovPaymentGateway.Banks
{
    public interface IBanksOptions 
    {
        BankSystemType SystemType { get; set; }

        bool TransactionsSyncRequired { get; set; }

        string PrimaryOrganizationTin { get; set; }
        string ApiBaseAddress { get; set; }

        string ConnectionString { get; set; }

        string AuthServerUrl { get; set; }
        bool SendEmailFromAuthServerAfterSuccessfullPayment { get; set; }
        bool AllowMultipleRemittanceInfoPayments { get; set; }

        List<BanksPaymentOptionsBase> BanksPaymentOptions { get; set; }
    }
}
