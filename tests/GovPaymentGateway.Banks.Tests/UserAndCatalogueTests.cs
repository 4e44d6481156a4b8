using System.Security.Claims;
using GovPaymentGateway.Banks;
using GovPaymentGateway.Banks.Dto;

namespace GovPaymentGateway.Tests;

/// <summary>
/// Checks the bank catalogue, the claim-backed user context and the JSON form of user info. Each
/// const field of BankBics must key a BanksList entry that carries the same BIC and has non-blank
/// names.
/// </summary>
public class UserAndCatalogueTests
{
    [Fact]
    public void BanksListNamesEveryBicAndPaymentMethodsAreNamed()
    {
        // IsLiteral picks only const fields, so every BIC constant is covered without listing them
        // here.
        var bics = typeof(BankBics).GetFields().Where(f => f.IsLiteral).Select(f => (string)f.GetValue(null));

        foreach (var bic in bics)
        {
            var bank = BanksList.All[bic];
            Assert.Equal(bic, bank.Bic);
            Assert.False(string.IsNullOrWhiteSpace(bank.Name));
            Assert.False(string.IsNullOrWhiteSpace(bank.FriendlyName));
        }
        Assert.Equal("Συνεταιριστική Τράπεζα Χανίων", BanksList.ChaniaBank.FriendlyName);
        Assert.Equal("Chania Bank", BankBics.AllPaymentMethods[BankBics.ChaniaBank]);
    }

    [Fact]
    public void BankContextReadsTheUserFromClaims()
    {
        IBankContext context = new BankContext
        {
            User = new ClaimsIdentity([
                new Claim("tin", "123456789"), new Claim("email", "a@b.gr"), new Claim("address_city", "Chania"),
                new Claim("token", "tok"), new Claim("sub", "42")
            ])
        };
        // UserToken and UserId are read through the class, not through the interface.
        var bank = (BankContext)context;

        Assert.Equal(("123456789", "a@b.gr", "Chania"), (context.Tin, context.UserEmail, context.AddressCity));
        Assert.Equal(("tok", "42"), (bank.UserToken, bank.UserId));
        // Claims that are absent come back as empty strings rather than null.
        Assert.Equal(("", "", "", "", ""), (context.UserPhone, context.Address, context.AddressZip, context.AddressCountry, context.AddressCountryCode));
    }

    [Fact]
    public void UserInfoWithClaimsIsWrittenAndReadAsJson()
    {
        var user = new UserInfo
        {
            IsAuthenticated = true,
            NameClaimType = "name",
            Claims = [new ClaimValue { Type = "tin", Value = "123456789" }]
        };

        // The round trip must keep the authentication flag, the name claim type and each claim's
        // type and value.
        var back = BanksJsonSerializer.DeserializeObject<UserInfo>(BanksJsonSerializer.SerializeObject(user));

        Assert.True(back.IsAuthenticated);
        Assert.Equal("name", back.NameClaimType);
        var claim = Assert.Single(back.Claims);
        Assert.Equal(("tin", "123456789"), (claim.Type, claim.Value));
    }
}
