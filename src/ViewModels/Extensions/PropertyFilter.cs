namespace GovPaymentGateway.Banks
{
    using GovPaymentGateway.Banks.Dto;


    /// <summary>
    /// A support class used to receive filters from the client (angular eg {a:123,b:[123,123]})
    /// </summary>
    public class PropertyFilter
    {
        /// <summary>
        /// the name of the property of the grif kendo filter descriptor in the client 
        /// </summary>
        public string PropertyName { get; set; }

        /// <summary>
        /// Lets serializers and binders that need a parameterless constructor create instances.
        /// </summary>
        public PropertyFilter()
        {
        }

        /// <summary>
        /// Nothing is validated. A null Filter is allowed, and RemoveInvalidFilters later drops
        /// such entries.
        /// </summary>
        public PropertyFilter(string propertyName, string filter)
        {
            PropertyName = propertyName;
            Filter = filter;
        }
        /// <summary>
        /// specifies the value of the property
        /// </summary>
        public string Filter { get; set; }
    }

    /// <summary>
    /// a support class used to receive sortings from the client (angular eg {p1:dessc, p2: aseast})
    /// </summary>
    public class PropertySort
    {
        public string PropertyName { get; set; }

        /// <summary>
        /// Defaults to ascending.
        /// </summary>
        public bool isDescending { get; set; } = false;

        public PropertySort() { }
        public PropertySort(string propertyName, bool descending = false)
        {
            PropertyName = propertyName;
            isDescending = descending;
        }
    }
}
