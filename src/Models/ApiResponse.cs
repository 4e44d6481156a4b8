/*
 * Response bodies carrying a status code and a message; RestErrorResponse adds an Errors list that
 * starts out empty.
 */
namespace GovPaymentGateway.Models
{
    public class ApiResponse
    {
        public int StatusCode { get; set; }
        public string? Message { get; set; }
    }

    public class RestErrorResponse : ApiResponse
    {
        public List<string>? Errors { get; set; } = new List<string>();
    }
}
