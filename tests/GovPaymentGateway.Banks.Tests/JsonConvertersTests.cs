using System.Text.Json;
using GovPaymentGateway.Banks;
using GovPaymentGateway.Banks.Dto;

namespace GovPaymentGateway.Tests;

/// <summary>
/// Tests the custom converters. Sync transactions are read into a class chosen by their
/// transactionType field. A DefaultConverterFactory subclass can build on the default read.
/// CopyAndRemoveConverter returns altered settings without changing the shared ones.
/// </summary>
public class JsonConvertersTests
{
    [Fact]
    public void SyncTransactionsAreReadAndWrittenByTransactionType()
    {
        // The discriminator key is matched case-insensitively, as the second entry's PascalCase
        // key shows, and the numeric status 1 is read as the enum's Approved member.
        var transactions = BanksJsonSerializer.DeserializeObject<List<BankBaseSyncDto>>("""
            [{"transactionType":"BankRequest","bankTicket":"T1","entries":[{"remittanceInfo":"RF1","requestId":7}]},
             {"TransactionType":"BankResponse","responseMessage":"ok","responseTaldevelBankStatus":1}]
            """);

        var request = Assert.IsType<BankRequestSyncDto>(transactions[0]);
        var response = Assert.IsType<BankResponseSyncDto>(transactions[1]);
        Assert.Equal(("T1", "RF1", 7), (request.BankTicket, request.Entries[0].RemittanceInfo, request.Entries[0].RequestId));
        Assert.Equal(ResponseTaldevelBankStatus.Approved, response.ResponseTaldevelBankStatus);

        var json = BanksJsonSerializer.SerializeObject(transactions);
        Assert.Contains("\"BankTicket\":\"T1\"", json);
        Assert.Contains("\"ResponseMessage\":\"ok\"", json);
        // Writing has to keep the discriminator, so that the written text reads back into the same
        // classes.
        Assert.Equal(json, BanksJsonSerializer.SerializeObject(BanksJsonSerializer.DeserializeObject<List<BankBaseSyncDto>>(json)));
    }

    [Theory]
    [InlineData("""[{"bankTicket":"T1"}]""")]
    [InlineData("""[{"transactionType":"BankRefund"}]""")]
    public void MissingOrUnknownTransactionTypeThrows(string json)
    {
        // Both a missing discriminator and an unrecognized one throw instead of producing a base
        // object.
        Assert.ThrowsAny<Exception>(() => BanksJsonSerializer.DeserializeObject<List<BankBaseSyncDto>>(json));
    }

    /// <summary>
    /// Lets base.Read build the whole object, then fills FriendlyName from Name when it is missing.
    /// </summary>
    private class FriendlyNameConverter : DefaultConverterFactory<BankModel>
    {
        public override BankModel Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions modifiedOptions)
        {
            var bank = base.Read(ref reader, typeToConvert, modifiedOptions);
            bank.FriendlyName ??= bank.Name;
            return bank;
        }
    }

    [Fact]
    public void DefaultConverterFactoryFallsBackOnTheDefaultSerializer()
    {
        var options = new JsonSerializerOptions { Converters = { new FriendlyNameConverter() } };

        var json = JsonSerializer.Serialize(new BankModel { Name = "Iris", Bic = "IRIS" }, options);
        var bank = JsonSerializer.Deserialize<BankModel>(json, options);

        // FriendlyName was never set before writing, so its value here shows the override ran
        // during reading.
        Assert.Equal(("Iris", "IRIS", "Iris"), (bank.Name, bank.Bic, bank.FriendlyName));
    }

    [Fact]
    public void CopyAndRemoveConverterLeavesTheOriginalAndOtherConverters()
    {
        // Removing the options-entry converter from a copy leaves only the transaction converter
        // and keeps case-insensitive names, while the shared settings still hold both converters.
        var copy = BanksJsonSerializer.BanksJsonSerializerSettings.CopyAndRemoveConverter(typeof(BanksPaymentOptionsJsonConverter));

        Assert.IsType<BankTransctionsJsonConverter>(Assert.Single(copy.Converters));
        Assert.True(copy.PropertyNameCaseInsensitive);
        Assert.Equal(2, BanksJsonSerializer.BanksJsonSerializerSettings.Converters.Count);
    }
}
