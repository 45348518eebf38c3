/*
 * Carries one uploaded complaint image as Base64-encoded text, not as raw bytes.
 */
namespace BRILEVO.Business.Models
{
    public class ComplaintFormImageModel
    {
        public string Base64Bytes { get; set; }
    }
}
