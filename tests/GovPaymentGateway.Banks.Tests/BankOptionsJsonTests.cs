/*
 * Checks that BanksJsonSerializer reads each bank options entry into the class its BIC selects,
 * and writes it back. Entries go through the Read helper, which wraps them in a
 * banksPaymentOptions array. The tests cover field mapping, a stable write-read-write round trip,
 * every BIC constant, unknown BICs inside an organization's list, plain base options, and entries
 * without a BIC.
 */
using GovPaymentGateway.Banks;

namespace GovPaymentGateway.Tests;

public class BankOptionsJsonTests
{
    /// <summary>
    /// Joins the given entry text into a one-property object, so callers pass entries without their
    /// enclosing array brackets.
    /// </summary>
    private static BankOptions Read(string entries) =>
        BanksJsonSerializer.DeserializeObject<BankOptions>("{\"banksPaymentOptions\":[" + entries + "]}");

    [Fact]
    public void ReadsEachEntryIntoItsBankClassAndWritesItBack()
    {
        // Keys here are camelCase while the writer emits PascalCase, so reading has to match
        // property names case-insensitively.
        var options = Read("""
            {"bankBic":"ERBKGRAA","merchantId":"1001"},
            {"bankBic":"STXAGRA2","shopID":"88","shopName":"Chania","startKey":"sk","apiResultKey":"ak"}
            """);

        var eurobank = Assert.IsType<EurobankOnlinePaymentOptions>(options.BanksPaymentOptions[0]);
        var chania = Assert.IsType<ChaniaBankOnlinePaymentOptions>(options.BanksPaymentOptions[1]);
        Assert.Equal("1001", eurobank.MerchantId);
        Assert.Equal(("88", "Chania", "sk", "ak"), (chania.ShopID, chania.ShopName, chania.StartKey, chania.ApiResultKey));
        // All four shop fields are set, so this entry counts as filled.
        Assert.True(chania.isFilled);

        var json = BanksJsonSerializer.SerializeObject(options);
        Assert.Contains("\"ShopID\":\"88\"", json);
        var back = BanksJsonSerializer.DeserializeObject<BankOptions>(json);
        // Comparing the second write with the first catches any field or class choice lost when
        // the written form is read again.
        Assert.Equal(json, BanksJsonSerializer.SerializeObject(back));
    }

    [Theory]
    [InlineData(BankBics.AlphaBank, typeof(AlphaBankOnlinePaymentOptions))]
    [InlineData(BankBics.AlphaBankIris, typeof(AlphaBankIrisOnlinePaymentOptions))]
    [InlineData(BankBics.AtticaBank, typeof(AtticaBankOnlinePaymentOptions))]
    [InlineData(BankBics.Eurobank, typeof(EurobankOnlinePaymentOptions))]
    [InlineData(BankBics.Iris, typeof(IrisOptions))]
    [InlineData(BankBics.NationalBank, typeof(NationalBankOnlinePaymentOptions))]
    [InlineData(BankBics.PancretaBank, typeof(PancretaBankOnlinePaymentOptions))]
    [InlineData(BankBics.Piraeus, typeof(PiraeusBankOnlinePaymentOptions))]
    [InlineData(BankBics.BankOfKarditsa, typeof(BankOfKarditsaOnlinePaymentOptions))]
    [InlineData(BankBics.Unixfor, typeof(AtmUnixforPaymentOptions))]
    [InlineData(BankBics.ChaniaBank, typeof(ChaniaBankOnlinePaymentOptions))]
    public void EveryBicIsReadIntoItsClassKeepingItsBicWithServicesAndParameters(string bic, Type expected)
    {
        // Only the BIC is given, here with a PascalCase key, yet Services and PaymethodParameters
        // must still come back non-null.
        var option = Read("{\"BankBic\":\"" + bic + "\"}").BanksPaymentOptions[0];

        Assert.IsType(expected, option);
        Assert.Equal(bic, option.BankBic);
        Assert.NotNull(option.Services);
        Assert.NotNull(option.PaymethodParameters);
    }

    [Fact]
    public void OrganizationDetailReadsItsBankOptionsByBic()
    {
        var organization = BanksJsonSerializer.DeserializeObject<OrganizationDetailDto>(
            """{"organizationName":"Dimos","bankPaymentsOptions":[{"bankBic":"IRIS","services":["a"]},{"bankBic":"NOBANK"}]}""");

        Assert.Equal(["a"], Assert.IsType<IrisOptions>(organization.BankPaymentsOptions[0]).Services);
        // An unknown BIC inside the list is read as a null entry rather than an error, unlike an
        // entry that has no BIC at all.
        Assert.Null(organization.BankPaymentsOptions[1]);
    }

    [Fact]
    public void PlainBaseOptionsAreWrittenWithTheirOwnFields()
    {
        var options = new BankOptions { BanksPaymentOptions = { new BanksPaymentOptionsBase { BankBic = "NOBANK", Label = "Cash" } } };

        // A base-class entry is written with its own fields in the order BankBic, Enabled, Label,
        // and Enabled appears at its default of false.
        Assert.Contains("{\"BankBic\":\"NOBANK\",\"Enabled\":false,\"Label\":\"Cash\"", BanksJsonSerializer.SerializeObject(options));
    }

    [Fact]
    public void EntryWithoutBankBicThrows()
    {
        // With no BIC the reader cannot pick a class, so it throws.
        Assert.ThrowsAny<Exception>(() => Read("{\"enabled\":true}"));
    }
}
