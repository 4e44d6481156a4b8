/*
 * An exception that carries a string Code alongside an optional message.
 */
namespace GovPaymentGateway.Banks;

public class BankException : Exception
{
    public BankException(string code, string message) : base(message)
    {
        Code = code;
    }
    public BankException(string code)
    {
        Code = code;
    }
    public string Code { get; set; }
}
