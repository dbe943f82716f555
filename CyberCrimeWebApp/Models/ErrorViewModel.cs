/*
 * Holds the request id that the error view can show for a failed request.
 */
namespace CyberCrimeWebApp.Models
{
    public class ErrorViewModel
    {
        public string RequestId { get; set; }
    }
}
