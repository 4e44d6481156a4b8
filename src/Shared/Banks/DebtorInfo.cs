/*
 * Identifies a debtor by numeric id, optional name and TIN.
 */
namespace GovPaymentGateway.Banks;
public class DebtorInfo
{
    public long Id { get; set; }
    public string? Name { get; set; }
    public string? Tin { get; set; }
}
