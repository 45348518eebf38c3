/*
 * Holds one complaint image, as Base64 text, for the submit request body.
 */
namespace BRILEVO.Web.Integration.ComplaintForm
{
	public class ComplaintFormImageParameter
	{
		public string Base64Bytes { get; set; }
	}
}
