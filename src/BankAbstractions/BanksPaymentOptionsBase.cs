/*
 * Holds the settings common to each bank: code, enabled flag, labels, test mode, allowed services
 * and method parameters.
 */
namespace GovPaymentGateway.Banks;

public class BanksPaymentOptionsBase
{
    public BanksPaymentOptionsBase()
    {
    }
    public virtual string? BankBic { get; set; }
    public bool Enabled { get; set; }
    public string? Label { get; set; }
    public string? Description { get; set; }    
    public bool TestModeOn { get; set; }
    public bool? AllowCustomAmount { get; set; }
    /// <summary>
    /// Here this is a plain stored flag. Subclasses that override only the getter compute it
    /// instead, so assigning it has no visible effect on them.
    /// </summary>
    public virtual bool isFilled { get; set; }
    public List<string> Services { get; set; }
    public Dictionary<string, string> PaymethodParameters { get; set; }
}
