/*
 * Pairs a submitted form's LocalId with the ComplaintFormId in the response.
 */
namespace BRILEVO.Web.Integration.ComplaintForm
{
	public class ComplaintFormResult
	{
		public int LocalId { get; set; }
		public int ComplaintFormId { get; set; }
	}
}
