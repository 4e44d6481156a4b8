using GovPaymentGateway.Banks;

namespace GovPaymentGateway.Tests;

/// <summary>
/// Exercises SubsetRequest and FilterHelper: cloning that cleans up filters and sorts, adding,
/// changing and removing filters by case-insensitive name, typed reads that may create missing
/// filters, text forms for ranges and value sets, extraction that removes the filter, and a sort
/// lookup that consumes the sort.
/// </summary>
public class SubsetRequestTests
{
    /// <summary>
    /// Builds a request whose filters are the given name and value pairs, kept in order.
    /// </summary>
    private static SubsetRequest Request(params (string Name, string Value)[] filters) => new()
    {
        Filters = filters.Select(f => new PropertyFilter(f.Name, f.Value)).ToList()
    };

    [Fact]
    public void CloneDropsEmptyAndRepeatedFiltersAndSortsAndTakesTheNewLength()
    {
        // Two tin filters and a bank filter whose first value is null show how Clone picks among
        // repeated names.
        var request = Request(("tin", "1"), ("tin", "2"), ("bank", null), ("bank", "IRIS"));
        request.StartIndex = 50;
        request.Operation = SubsetRequestOperation.OnlyCount;
        request.Sorts = [new PropertySort("date", true), new PropertySort("date")];

        var clone = request.Clone(10);

        // The null bank filter is dropped, and of the two tin filters the first one is kept,
        // leaving tin=1 and bank=IRIS in their original order.
        Assert.Equal(["tin=1", "bank=IRIS"], clone.Filters.Select(f => f.PropertyName + "=" + f.Filter));
        // Of the two date sorts only the first, the descending one, is kept.
        Assert.True(Assert.Single(clone.Sorts).isDescending);
        // StartIndex and Operation are copied from the source request, while Length comes from the
        // argument.
        Assert.Equal((50, 10, SubsetRequestOperation.OnlyCount), (clone.StartIndex, clone.Length, clone.Operation));
        // Without an argument the clone's length is 25.
        Assert.Equal(25, request.Clone().Length);
    }

    [Fact]
    public void ApplyFiltersAndKeepExistingAddsOnlyNewNamesAndNullifyClears()
    {
        var request = Request(("tin", "1"));
        request.Sorts.Add(new PropertySort("date"));

        // tin already exists, so its value 1 stays and only the bank filter is appended.
        request.ApplyFiltersAndKeepExisting([new PropertyFilter("tin", "2"), new PropertyFilter("bank", "IRIS")]);
        Assert.Equal(["tin=1", "bank=IRIS"], request.Filters.Select(f => f.PropertyName + "=" + f.Filter));

        // Nullify empties both the filter list and the sort list.
        request.Nullify();
        Assert.Empty(request.Filters);
        Assert.Empty(request.Sorts);
    }

    [Fact]
    public void SetFilterAddsChangesAndRemoves()
    {
        // Filters starts as null, so SetFilter has to create the list.
        var request = new SubsetRequest { Filters = null };

        request.SetFilter("Tin", "1");
        request.SetFilter("tin", "2");
        // Names match case-insensitively, so the second call changes the first filter instead of
        // adding another.
        Assert.Equal("2", request.FindFilter("TIN").Filter);

        // Setting a blank or empty value removes the filter, which leaves the list empty.
        request.SetFilter("tin", " ");
        request.SetFilter("bank", "");
        Assert.Empty(request.Filters);
    }

    [Fact]
    public void GetFilterReadsValuesAndListsCreatingTheFilterWhenAsked()
    {
        var request = Request(("id", "7"), ("ids", "{1,2,3}"), ("none", null));

        // Looking up ID finds the id filter and parses its value as 7.
        Assert.Equal(7, request.GetFilterSingle<int>("ID"));
        // A braced, comma-separated value parses into a list, and a null value gives an empty
        // list.
        Assert.Equal([1, 2, 3], request.GetFilterList<int>("ids"));
        Assert.Empty(request.GetFilterList<int>("none"));

        // Missing names return default values and, unless createFilter is false, add an empty
        // filter, so count and banks join the list while missing does not.
        Assert.Equal(0, request.GetFilterSingle<int>("count"));
        Assert.Empty(request.GetFilterList<int>("banks"));
        Assert.Null(request.GetFilterSingle<int?>("missing", createFilter: false));
        Assert.Equal(["id", "ids", "none", "count", "banks"], request.Filters.Select(f => f.PropertyName));
    }

    [Fact]
    public void DateRangeFilterValuesAreRanges()
    {
        var from = new DateTime(2024, 1, 31);
        var to = new DateTime(2024, 2, 29);

        // A given bound is written with a square bracket and a missing bound as an empty side with
        // a parenthesis; with no bounds at all the result is empty text.
        Assert.Equal("[2024-01-31,2024-02-29]", FilterHelper.CreateDateRangeFilterValue(from, to));
        Assert.Equal("(,2024-02-29]", FilterHelper.CreateDateRangeFilterValue(null, to));
        Assert.Equal("[2024-01-31,)", FilterHelper.CreateDateRangeFilterValue(from, null));
        Assert.Equal("", FilterHelper.CreateDateRangeFilterValue(null, null));

        // Only values in the bracket form count as ranges; a single value, a braced set, empty
        // text and null do not.
        Assert.All(["[2024-01-31,)", "(,2024-02-29]"], v => Assert.True(FilterHelper.IsRangeFilter(v)));
        Assert.All(["2024-01-31", "{1,2}", "", null], v => Assert.False(FilterHelper.IsRangeFilter(v)));
    }

    [Fact]
    public void EnumerableToPropertyFilterValueDropsNullsAndRepeats()
    {
        // Nulls and repeats are dropped by default, and includeNulls keeps a null as an empty
        // item; all-null input gives empty text, and null input gives null.
        Assert.Equal("{a,b}", FilterHelper.EnumerableToPropertyFilterValue(new[] { "a", null, "b", "a" }));
        Assert.Equal("{a,}", FilterHelper.EnumerableToPropertyFilterValue(new[] { "a", null }, includeNulls: true));
        Assert.Equal("", FilterHelper.EnumerableToPropertyFilterValue(new string[] { null }));
        Assert.Null(FilterHelper.EnumerableToPropertyFilterValue<string>(null));
    }

    [Fact]
    public void ExtractFiltersReadAndTakeOutTheFilter()
    {
        var filters = Request(("amount", "5"), ("name", "Chania"), ("ids", "{1,2}"), ("ids", "3"), ("bad", "x")).Filters;

        // ExtractFilterVal matches the name case-insensitively, parses the value and removes the
        // filter.
        FilterHelper.ExtractFilterVal(filters, "AMOUNT", out int? amount);
        // With remove set to false, the name filter stays in the list.
        FilterHelper.ExtractFilterRef(filters, "name", out string name, remove: false);
        // Both ids filters are merged, the set value and the single value together giving 1, 2, 3,
        // and both filters are removed.
        FilterHelper.ExtractFilterArray(filters, "ids", out int[] ids);
        // A value that fails to parse gives null, yet the filter is still removed, as the final
        // list shows.
        FilterHelper.ExtractFilterVal(filters, "bad", out int? bad);
        // When no filter matches, the result is a null array rather than an empty one.
        FilterHelper.ExtractFilterArray(filters, "none", out int[] none);

        Assert.Equal((5, "Chania", null), (amount, name, bad));
        Assert.Equal([1, 2, 3], ids);
        Assert.Null(none);
        Assert.Equal(["name"], filters.Select(f => f.PropertyName));
    }

    [Fact]
    public void FindSortTakesTheSortOut()
    {
        var request = new SubsetRequest { Sorts = [new PropertySort("Date", true)] };

        // The lookup ignores case and removes the sort, so a second lookup returns null.
        Assert.True(request.FindSort("date").isDescending);
        Assert.Null(request.FindSort("date"));
        Assert.Empty(request.Sorts);
    }
}
