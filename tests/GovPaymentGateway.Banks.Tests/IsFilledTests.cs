using GovPaymentGateway.Banks;

namespace GovPaymentGateway.Tests;

/// <summary>
/// Checks isFilled on each bank options class: it is false when the object is new, true once every
/// listed property holds text, and false again when any single one of them is whitespace. The
/// required properties are set by reflection from a comma-separated list of names.
/// </summary>
public class IsFilledTests
{
    [Theory]
    [InlineData(typeof(AlphaBankOnlinePaymentOptions), "VposUrl,VposUsername,VposPassword,BankSecretKey,MerchantId")]
    [InlineData(typeof(AlphaBankIrisOnlinePaymentOptions), "VposUrl,VposUsername,VposPassword,BankSecretKey,MerchantId,OrganizationCode")]
    [InlineData(typeof(EurobankOnlinePaymentOptions), "VposUrl,VposUsername,VposPassword,BankSecretKey,MerchantId")]
    [InlineData(typeof(NationalBankOnlinePaymentOptions), "BankSecretKey,BankPublicKey,MerchantId,PosId,MerchantDisplayName")]
    [InlineData(typeof(PiraeusBankOnlinePaymentOptions), "VposUrl,VposUsername,VposPassword,BankUserId,BankSecretKey,MerchantId,AcquirerId,PosId")]
    [InlineData(typeof(AtticaBankOnlinePaymentOptions), "ShopID,ShopName,StartKey,ApiResultKey")]
    [InlineData(typeof(PancretaBankOnlinePaymentOptions), "BankSecretKey,BankPublicKey")]
    [InlineData(typeof(BankOfKarditsaOnlinePaymentOptions), "MerchantNumber,PrivateCertBase64,PrivateCertPassword")]
    [InlineData(typeof(IrisOptions), "Username,Password,OrganizationCode")]
    public void TrueOnlyWhenAllRequiredFieldsAreSet(Type type, string required)
    {
        var option = (BanksPaymentOptionsBase)Activator.CreateInstance(type);
        // Each name must match a public property, or GetProperty returns null and the SetValue
        // calls below throw.
        var fields = required.Split(',').Select(type.GetProperty).ToList();
        Assert.False(option.isFilled);

        fields.ForEach(f => f.SetValue(option, "x"));
        Assert.True(option.isFilled);

        foreach (var field in fields)
        {
            // Only this one field is blanked while the rest stay set, which shows that each field
            // is required and that whitespace counts as empty; the field is restored before the
            // next is tried.
            field.SetValue(option, " ");
            Assert.False(option.isFilled, field.Name);
            field.SetValue(option, "x");
        }
    }

    [Fact]
    public void IrisAsksForTestCredentialsInTestMode()
    {
        var iris = new IrisOptions { Username = "u", Password = "p", OrganizationCode = "o", TestModeOn = true };
        // In test mode the test username and password are needed as well.
        Assert.False(iris.isFilled);

        iris.TestUsername = "tu";
        iris.TestPassword = "tp";
        Assert.True(iris.isFilled);

        // With test mode off the regular username is required again, whatever test credentials are
        // set.
        iris.Username = null;
        iris.TestModeOn = false;
        Assert.False(iris.isFilled);
    }
}
