using System.ComponentModel;
using System.Text;

namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// Filter values are strings. A list is "{a,b,c}", and a date range is
    /// "[yyyy-MM-dd,yyyy-MM-dd]" with "(" or ")" for an open end. Names are matched
    /// case-insensitively except in SubsetRequest.
    /// </summary>
    public static class FilterHelper
    {
        public const string RangeApoFilterPrefix = "RangeApo";
        public const string RangeEosFilterPrefix = "RangeEos";

        /// <summary>
        /// sets that filter corresponding to given propertyname to the value given
        /// The filter is created if it doesn not already exist.
        /// </summary>
        /// <param name="subsetRequest">the base subsetRequest object</param>
        /// <param name="filterName">the property name of the target filter</param>
        /// <param name="filterValue">whater to assign to the filter. if it is empty or null does not create a filter or removes it</param>
        public static void SetFilter(this SubsetRequest subsetRequest, string filterName, string filterValue)
        {
            // A null request is ignored. Whitespace-only counts as empty: it removes an existing
            // filter or adds nothing.
            if (subsetRequest == null) return;
            if (subsetRequest.Filters == null)
                subsetRequest.Filters = new List<PropertyFilter>();

            // Only the first case-insensitive match is updated or removed. Further duplicates
            // stay.
            PropertyFilter existingFilter = subsetRequest.FindFilter(filterName);
            if (existingFilter != null)
                if (String.IsNullOrWhiteSpace(filterValue))
                    subsetRequest.Filters.Remove(existingFilter);
                else
                    existingFilter.Filter = filterValue;
            else
            {
                if (!String.IsNullOrWhiteSpace(filterValue))
                    subsetRequest.Filters.Add(new PropertyFilter(filterName, filterValue));
            }
        }

        /// <summary>
        /// Gets the filter value fromthe subsetRequet by filter that correspodns tothe filterName.
        /// If the filter does not exist it creates a new one
        /// </summary>
        /// <typeparam name="FilterType"></typeparam>
        /// <param name="subsetRequest"></param>
        /// <param name="filterName"></param>
        /// <param name="createFilter">if the filter does ntos exist a new is created</param>
        /// <returns></returns>
        public static FilterType GetFilterSingle<FilterType>(this SubsetRequest subsetRequest, string filterName, bool createFilter = true)
        {
            // A null request returns default(FilterType) and creates nothing.
            if (subsetRequest == null) return default(FilterType);

            if (subsetRequest.Filters == null)
                subsetRequest.Filters = new List<PropertyFilter>();

            var filter = subsetRequest.FindFilter(filterName);
            if (filter == null && createFilter)
            {
                // A missing value-type filter is stored as its default text, e.g. "0" for int, and
                // reads back as 0.
                filter = new PropertyFilter(filterName, default(FilterType)?.ToString());
                subsetRequest.Filters.Add(filter);
            }

            // Parsed by the type's TypeConverter using the current culture. An unparsable value
            // throws here, unlike in TryExtractFilter.
            return filter != null ? (FilterType)TypeDescriptor.GetConverter(typeof(FilterType)).ConvertFromString(filter.Filter) : default(FilterType);
        }

        /// <summary>
        /// For Lists
        /// </summary>
        /// <param name="subsetRequest"></param>
        /// <param name="filterName"></param>
        /// <param name="createFilter"></param>
        /// <returns></returns>
        public static List<FilterType> GetFilterList<FilterType>(this SubsetRequest subsetRequest, string filterName, bool createFilter = true)
        {
           
            // A null request gives an empty list, never null.
            if (subsetRequest == null) return new List<FilterType>();

            if (subsetRequest.Filters == null)
                subsetRequest.Filters = new List<PropertyFilter>();

            var filter = subsetRequest.FindFilter(filterName);
            if (filter == null && createFilter)
            {
                // An empty list is stored as "". That reads back as an empty list, whereas "{}"
                // would hand one empty item to the converter.
                filter = new PropertyFilter(filterName, FilterHelper.EnumerableToPropertyFilterValue(new List<FilterType>()));
                subsetRequest.Filters.Add(filter);
            }

            // A missing filter with createFilter false also yields an empty list.
            return GetFilterListFromValue<FilterType>(filter != null ? filter.Filter : "");
        }


        public static PropertyFilter FindFilter(this SubsetRequest subsetRequest, string filterName)
        {
            // Returns the first match only, or null when Filters is null.
            return subsetRequest.Filters?.FirstOrDefault(f => f.PropertyName.ToLower() == filterName.ToLower());
        }

        /// <summary>
        /// Reading a sort also removes it from Sorts, so a second call for the same name finds
        /// nothing.
        /// </summary>
        public static PropertySort FindSort(this SubsetRequest subsetRequest, string sortName)
        {
            var sort = subsetRequest.Sorts?.FirstOrDefault(f => f.PropertyName.ToLower() == sortName.ToLower());
            subsetRequest.Sorts?.Remove(sort);
            return sort;
        }

        /// <summary>
        /// checks if a filtervalue string given iscomposed as a range filter
        /// </summary>
        /// <param name="filterValue"></param>
        /// <returns></returns>
        public static bool IsRangeFilter(string filterValue)
        {
            // A range starts with '[' (a start date present) or "(," (no start date). Every
            // non-empty value from CreateDateRangeFilterValue qualifies.
            if (String.IsNullOrWhiteSpace(filterValue))
                return false;

            return filterValue[0] == '[' || filterValue.StartsWith("(,");
        }

        /// <summary>
        /// Only brace-wrapped values are parsed. A bare single value gives an empty list. "{1,2,3}"
        /// gives [1,2,3]. Conversion errors throw.
        /// </summary>
        public static List<FilterType> GetFilterListFromValue<FilterType>(string filterValue)
        {
            if (string.IsNullOrWhiteSpace(filterValue))
                return new List<FilterType>();

            List<FilterType> filterList = new List<FilterType>();

            TypeConverter converter = TypeDescriptor.GetConverter(typeof(FilterType));
            if (filterValue.StartsWith("{") && filterValue.EndsWith("}"))
            {
                // Remove the braces and split by commas
                filterList = filterValue.Substring(1, filterValue.Length - 2).Split(',')
                                  .Select<string, FilterType>(si => (FilterType)converter.ConvertFromString(si)).ToList();
            }

            return filterList;
            

        }





        /// <summary>
        /// extracts and then removes the filter with filtername filterKey ( the :PropertyName in client side filtering) and 
        /// converts the json fiter value into the correct type
        /// </summary>
        /// <typeparam name="FilterType"></typeparam>
        /// <param name="filters">the List</param>
        /// <param name="filterKey"></param>
        /// <param name="filterValue"></param>
        /// <param name="remove"></param>
        /// <returns></returns>
        private static bool TryExtractFilterSingle<FilterType>(List<PropertyFilter> filters, string filterKey, out FilterType filterValue, bool remove)
        {
            // Only the first parsed item is kept, so "{a,b}" yields a.
            FilterType[] val;
            if (TryExtractFilter<FilterType>(filters, filterKey, out val, remove))
            {
                filterValue = val.First();
                return true;
            }
            filterValue = default;
            return false;
        }

        /// <summary>
        /// Both set gives "[start,end]", start only "[start,)", end only "(,end]", neither "". The
        /// time of day is dropped.
        /// </summary>
        public static string CreateDateRangeFilterValue(DateTime? apoImerominia, DateTime? eosImerominia)
        {
            if (!apoImerominia.HasValue && !eosImerominia.HasValue)
                return "";

            StringBuilder b = new StringBuilder();
            if (apoImerominia.HasValue)
                b.Append($"[{apoImerominia.Value.ToString("yyyy-MM-dd")}");
            else b.Append($"(");

            b.Append(",");

            if (eosImerominia.HasValue)
                b.Append($"{eosImerominia.Value.ToString("yyyy-MM-dd")}]");
            else b.Append($")");

            return b.ToString();
        }

        /// <summary>
        /// A null list returns null, and a list that is empty after filtering returns "".
        /// Duplicates are removed, e.g. [3,1,3] becomes "{3,1}". Items are joined by ToString, so
        /// an item containing a comma splits into two when read back. With includeNulls, a null
        /// item becomes an empty item.
        /// </summary>
        public static string? EnumerableToPropertyFilterValue<T>(IEnumerable<T> list, bool includeNulls = false)
        {
            if (list == null)
                return null;

            if (!includeNulls)
                list = list.Where(i => i != null);

            if (list.Count() == 0)
                return "";
            return "{" + string.Join(",", list.Distinct()) + "}";
        }

        /// <summary>
        /// Uses the first case-insensitive match. With remove set, the filter is removed before
        /// conversion, so a value that fails to convert is still removed, and false is returned. A
        /// brace value becomes an array, and anything else a one-element array.
        /// </summary>
        private static bool TryExtractFilter<FilterType>(List<PropertyFilter> filters, string filterKey, out FilterType[] filterValue, bool remove)
        {
            filterValue = null;

            if (filters != null && filterKey != null)
            {
                var filter = filters.Where(x => x.PropertyName.ToLower() == filterKey.ToLower()).
                                     FirstOrDefault();

                if (filter != null)
                {
                    if (remove)
                        filters.Remove(filter);

                    TypeConverter converter = TypeDescriptor.GetConverter(typeof(FilterType));
                    if (converter != null)
                    {
                        try
                        {
                            if (filter.Filter != null && filter.Filter.StartsWith("{") && filter.Filter.EndsWith("}"))
                            {
                                // Remove the braces and split by commas
                                filterValue = filter.Filter.Substring(1, filter.Filter.Length - 2).Split(',')
                                                  .Select<string, FilterType>(si => (FilterType)converter.ConvertFromString(si)).ToArray();

                            }
                            else
                                filterValue = new FilterType[] { (FilterType)converter.ConvertFromString(filter.Filter) };

                            return true;
                        }
                        catch
                        {
                            filterValue = null;
                            return false;
                        }
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// extracts and then removes the filter with filtername filterKey ( the :PropertyName in client side filtering) and 
        /// converts the json fiter value into the correct type
        /// </summary>
        /// <typeparam name="FilterType"></typeparam>
        /// <param name="filters">the List</param>
        /// <param name="filterKey"></param>
        /// <param name="filterValue"></param>
        /// <param name="remove"></param>
        /// <returns></returns>
        public static void ExtractFilterVal<FilterType>(List<PropertyFilter> filters, string filterKey, out FilterType? filterValue, bool remove = true)
        where FilterType : struct
        {
            // Goes through FilterType?, so an empty value converts to null. The bool result is
            // discarded, so a missing or unparsable filter also leaves null.
            TryExtractFilterSingle<FilterType?>(filters, filterKey, out filterValue, remove);
        }


        public static void ExtractFilterRef<FilterType>(List<PropertyFilter> filters, string filterKey, out FilterType? filterValue, bool remove = true)
        where FilterType : class
        {
            // The bool result is discarded. A missing or unparsable filter leaves null.
            TryExtractFilterSingle<FilterType>(filters, filterKey, out filterValue, remove);
        }


        /// <summary>
        /// same as extarctFilterVal  but filter is an array object
        /// </summary>
        /// <typeparam name="FilterType"></typeparam>
        /// <param name="filters"></param>
        /// <param name="filterKey"></param>
        /// <param name="filterValue"></param>
        /// <param name="remove"></param>
        /// <returns></returns>
        public static void ExtractFilterArray<FilterType>(List<PropertyFilter> filters, string filterKey, out FilterType[] filterValues, bool remove = true)
        {
            // With remove set, this loops until no filter of that name is left and collects values
            // from every duplicate. Without removal it reads only the first match, since the same
            // filter would be found forever. A conversion failure stops the loop and keeps earlier
            // values. The result is null, not empty, when nothing is collected.
            var list = new List<FilterType>();

            while (true)
            {
                FilterType[] val;
                if (!TryExtractFilter<FilterType>(filters, filterKey, out val, remove))
                    break;

                list.AddRange(val);

                if (!remove)
                    break;
            }
            filterValues = list.Any() ? list.ToArray() : null;
        }
    }
}
