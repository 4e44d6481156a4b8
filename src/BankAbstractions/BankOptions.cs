
/*
 * Holds the top-level gateway settings: system type, connection and server addresses, behaviour
 * flags, and the list of per-bank payment option objects.
 */
namespace GovPaymentGateway.Banks;

public class BankOptions : IBanksOptions
{
    public BankOptions()
    {
        // Starts as an empty list rather than null, so callers can add entries directly.
        BanksPaymentOptions = new List<BanksPaymentOptionsBase>();
    }
    public BankSystemType SystemType { get; set; }
    public bool TransactionsSyncRequired { get; set; }
    public string? PrimaryOrganizationTin { get; set; }
    public string? ApiBaseAddress { get; set; }
    public string? ConnectionString { get; set; }
    public string? AuthServerUrl { get; set; }
    public bool SendEmailFromAuthServerAfterSuccessfullPayment { get; set; }
    public List<BanksPaymentOptionsBase> BanksPaymentOptions { get; set; }
    public bool AllowMultipleRemittanceInfoPayments { get; set; }
}
