using System.ComponentModel.DataAnnotations;
using GovPaymentGateway.Banks;
using GovPaymentGateway.Banks.Abstractions.Dto.ThirdParties;
using GovPaymentGateway.Banks.Dto;
using GovPaymentGateway.Banks.Utilities;

namespace GovPaymentGateway.Tests;

/// <summary>
/// Covers small DTO behaviours: the Pair type's empty value and equality, data-annotation
/// validation of request DTOs, JSON round trips of debtor and tag data, and the DistinctBy helper
/// with and without a key comparer.
/// </summary>
public class DtoTests
{
    [Fact]
    public void EmptyPairIsMinusOneAndEmptyAndEqualsComparesKeyAndValue()
    {
        var empty = Pair<int, string>.CreateEmpty();

        // An empty int-string pair uses -1 as its key and an empty string as its value.
        Assert.Equal((-1, ""), (empty.Key, empty.Value));
        Assert.Equal(new Pair<int, string>(1, "a"), new Pair<int, string>(1, "a"));
        Assert.NotEqual(new Pair<int, string>(1, "a"), new Pair<int, string>(2, "a"));
        Assert.NotEqual(new Pair<int, string>(1, "a"), new Pair<int, string>(1, "b"));
        // A default pair and a (1, null) pair are distinct, while the two (1, null) pairs collapse
        // into one, so equality and hashing must handle a null value; the set ends with 2 items.
        Assert.Equal(2, new HashSet<Pair<int, string>> { new(), new(1, null), new(1, null) }.Count);
        Assert.Equal(new Pair<string, int>("a", 1), new Pair<string, int>("a", 1));
        Assert.NotEqual(new Pair<string, int>("a", 1), new Pair<string, int>("a", 2));
    }

    /// <summary>
    /// With validateAllProperties set, every validation attribute is checked, not only the Required
    /// ones.
    /// </summary>
    private static bool IsValid(object dto) =>
        Validator.TryValidateObject(dto, new ValidationContext(dto), null, validateAllProperties: true);

    [Fact]
    public void RequestsAreValidatedByTheirAnnotations()
    {
        Assert.True(IsValid(new PaymentRequestDto { SourceApplicationCode = "AB" }));
        // The application code passes at two characters and fails at three, which bounds its
        // length.
        Assert.False(IsValid(new PaymentRequestDto { SourceApplicationCode = "ABC" }));
        Assert.True(IsValid(new SuccessfulPaymentRequestDto { SourceApplicationCode = "AB" }));
        Assert.False(IsValid(new SuccessfulPaymentRequestDto { SourceApplicationCode = "ABC" }));
        Assert.True(IsValid(new OrganizationDetailDto { OrganizationName = "Dimos Chanion" }));
        // An organization with no name fails validation.
        Assert.False(IsValid(new OrganizationDetailDto()));
    }

    [Fact]
    public void AtmDebtorAndConfigurationTagsAreWrittenAndRead()
    {
        var payment = BanksJsonSerializer.DeserializeObject<SuccessfulPayment>(
            BanksJsonSerializer.SerializeObject(new SuccessfulPayment { Debtor = new DebtorInfo { Tin = "090000045" } }));
        var group = BanksJsonSerializer.DeserializeObject<ConfigurationGroupDto>(
            BanksJsonSerializer.SerializeObject(new ConfigurationGroupDto { Tags = { ["color"] = "red" } }));

        // The debtor's TIN and a dictionary tag must both survive a write and read through the
        // shared serializer.
        Assert.Equal(("090000045", "red"), (payment.Debtor.Tin, group.Tags["color"]));
    }

    [Fact]
    public void DistinctByKeepsTheFirstItemOfEachKey()
    {
        var banks = new[] { new BankModel { Bic = "IRIS", Name = "first" }, new BankModel { Bic = "iris", Name = "second" } };

        // Without a comparer the two keys differ by case, so both items stay; with the
        // case-insensitive comparer only the first one is kept.
        Assert.Equal(["first", "second"], LinqExtensions.DistinctBy(banks, b => b.Bic).Select(b => b.Name));
        Assert.Equal(["first"], LinqExtensions.DistinctBy(banks, b => b.Bic, StringComparer.OrdinalIgnoreCase).Select(b => b.Name));
    }
}
