namespace GovPaymentGateway.Banks
{
    /// <summary>
    /// A support class used to receive filters from the client.
    /// A Subset request contains a materialized windows of the virtual database table
    /// </summary>
    public class SubsetRequest
    {
        /// <summary>
        /// The index of the data to receive
        /// </summary>
        public int StartIndex { get; set; }
        /// <summary>
        /// lenght of the data recieved (null te receive all the rest)
        /// </summary>
        public int? Length { get; set; }

        public FilterOperator FilterOperator { get; set; }

        /// <summary>
        /// The defaults give the first page of 25 rows, with filters combined by And.
        /// </summary>
        public SubsetRequest()
        {
            StartIndex = 0;
            Length = 25;
            FilterOperator = FilterOperator.And;

            Filters = new List<PropertyFilter>();
            Sorts = new List<PropertySort>();
        }
        /// <summary>
        /// Like the default constructor, but with a caller-chosen page length.
        /// </summary>
        public SubsetRequest(int length)
        {
            StartIndex = 0;
            FilterOperator = FilterOperator.And;

            Filters = new List<PropertyFilter>();
            Sorts = new List<PropertySort>();

            Length = length;
        }


        /// <summary>
        /// Resets paging start, operator, filters and sorts, but keeps Length and Operation.
        /// </summary>
        public void Nullify()
        {
            StartIndex = 0;
            FilterOperator = FilterOperator.And;

            Filters = new List<PropertyFilter>();
            Sorts = new List<PropertySort>();
        }


        /// <summary>
        /// Deduplicates this instance in place before copying. The lists are new, but the
        /// PropertyFilter and PropertySort objects are shared, so editing a filter on the clone
        /// changes the source. A null withLength keeps the current Length.
        /// </summary>
        public SubsetRequest Clone(int? withLength = null)
        {
            RemoveInvalidFilters();
            RemoveInvalidSorts();

            SubsetRequest val = new SubsetRequest();

            val.StartIndex = this.StartIndex;
            val.Length = withLength ?? this.Length;

            val.FilterOperator = this.FilterOperator;
            val.Operation = this.Operation;
            val.Filters = new List<PropertyFilter>(this.Filters);
            val.Sorts = new List<PropertySort>(this.Sorts);

            return val;

        }

        /// <summary>
        /// Remove filter values containing null  ( postgres will throw an exception if it is used in an operator)
        /// </summary>
        public void RemoveInvalidFilters()
        {
            if (Filters == null) return;

            // Drops null-valued filters, then keeps the first per PropertyName. DistinctBy is
            // case-sensitive, so "Name" and "name" both survive.
            Filters = Filters
                .Where(p => p.Filter != null)
                    .DistinctBy(f => f.PropertyName)
                        .ToList();



        }
        /// <summary>
        /// Remove duplicates from sorts
        /// </summary>
        public void RemoveInvalidSorts()
        {
            if (Sorts == null) return;

            Sorts = Sorts
                .DistinctBy(f => f.PropertyName)
                    .ToList();

        }


        /// <summary>
        /// applies a list of filter into the current subsetRequest if the is not a filter with the same proertyname
        /// </summary>
        /// <param name="filters"></param>
        public void ApplyFiltersAndKeepExisting(List<PropertyFilter> filters)
        {
            // Existing filters win. The name comparison is case-sensitive, so a differently cased
            // name is added alongside. Added filters are copies, not shared objects.
            foreach (var filter in filters)
            {
                //if the current request does not have a filter with this property name
                if (!Filters.Any(f => f.PropertyName == filter.PropertyName))
                    Filters.Add(new PropertyFilter(filter.PropertyName, filter.Filter));
            }
        }

        public SubsetRequestOperation Operation { get; set; }

        /// <summary>
        /// the filters to get the data
        /// </summary>
        public List<PropertyFilter> Filters { get; set; }
        /// <summary>
        /// the sorters to sort the data
        /// </summary>
        public List<PropertySort> Sorts { get; set; }
    }
}
