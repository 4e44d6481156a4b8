/*
 * Defines option families that carry credentials, built on BanksPaymentOptionsBase. Each family
 * replaces isFilled with a check that every required value is non-blank, and IsNullOrWhiteSpace
 * treats null, empty and whitespace-only values alike.
 */
namespace GovPaymentGateway.Banks;

/// <summary>
/// This class is abstract and has no BankBic of its own, so a concrete subclass supplies the code.
/// </summary>
public abstract class EveryPayOnlinePaymentOptions : BanksPaymentOptionsBase
{
    public string? BankSecretKey { get; set; }
    public string? BankPublicKey { get; set; }

    public override bool isFilled => !string.IsNullOrWhiteSpace(BankPublicKey) &&
                                     !string.IsNullOrWhiteSpace(BankSecretKey);
}

public abstract class FirstDataOnlinePaymentOptions : BanksPaymentOptionsBase
{
    public string? BankSecretKey { get; set; }
    public string? MerchantId { get; set; }

    public override bool isFilled => !string.IsNullOrWhiteSpace(BankSecretKey) &&
                                     !string.IsNullOrWhiteSpace(MerchantId);
}

/// <summary>
/// This class is concrete and requires all three certificate values, so a blank password fails
/// isFilled even when the certificate is present.
/// </summary>
public class GpWebPayPaymentOptions : BanksPaymentOptionsBase
{
    public string? MerchantNumber { get; set; }
    public string? PrivateCertBase64 { get; set; }
    public string? PrivateCertPassword { get; set; }
    public override bool isFilled => !string.IsNullOrWhiteSpace(MerchantNumber) &&
                                     !string.IsNullOrWhiteSpace(PrivateCertBase64) &&
                                     !string.IsNullOrWhiteSpace(PrivateCertPassword);
}

/// <summary>
/// All four values are required. For example, ShopID set but ApiResultKey empty gives false.
/// </summary>
public abstract class SiaOnlinePaymentOptions : BanksPaymentOptionsBase
{
    public string? ShopID { get; set; }
    public string? ShopName { get; set; }
    public string? StartKey { get; set; }
    public string? ApiResultKey { get; set; }

    public override bool isFilled => !string.IsNullOrWhiteSpace(ShopID) &&
                                     !string.IsNullOrWhiteSpace(ShopName) &&
                                     !string.IsNullOrWhiteSpace(StartKey) &&
                                     !string.IsNullOrWhiteSpace(ApiResultKey);
}

public class SimplifyPaymentOptions : BanksPaymentOptionsBase
{
    /// <summary>
    /// Fixed at construction and read back through BankBic.
    /// </summary>
    private string? _bankBic;

    public SimplifyPaymentOptions(string bankBic)
    {
        _bankBic = bankBic;
    }

    /// <summary>
    /// This is a get-only override, so a later BankBic assignment through the inherited setter is
    /// not reflected here.
    /// </summary>
    public override string? BankBic => _bankBic;

    public string? BankSecretKey { get; set; }
    public override bool isFilled => !string.IsNullOrWhiteSpace(BankSecretKey);
}
