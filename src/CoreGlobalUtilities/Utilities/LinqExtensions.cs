/*
 * Supplies a lazy DistinctBy that keeps the first element for each key, comparing keys with the
 * given comparer or the default one.
 */
namespace GovPaymentGateway.Banks.Utilities;

public static class LinqExtensions
{
    public static IEnumerable<TSource> DistinctBy<TSource, TKey>(
        this IEnumerable<TSource> source,
        Func<TSource, TKey> keySelector,
        IEqualityComparer<TKey>? comparer = null)
    {
        if (source == null)
            throw new ArgumentNullException(nameof(source));

        if (keySelector == null)
            throw new ArgumentNullException(nameof(keySelector));

        // Arguments are checked at call time, while the local iterator defers enumeration until
        // the result is iterated.
        return DistinctByIterator();

        IEnumerable<TSource> DistinctByIterator()
        {
            var hashSet = new HashSet<TKey>(comparer);
            foreach (var item in source)
                if (hashSet.Add(keySelector(item)))
                    yield return item;
        }
    }
}
