/*
 * Holds a page of results in Data, an empty array by default, along with FilteredLength.
 */
namespace GovPaymentGateway.Banks
{
    public class Subset<T>
    {
        public Subset()
        {
            Data = [];
        }
        public int FilteredLength { get; set; }
        public T[] Data { get; set; }
    }
}
