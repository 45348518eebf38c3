/*
 * One service center in the lookup responses: address, contact and Region fields as strings, plus
 * an int Key.
 */
namespace BRILEVO.Web.Integration.ServiceCenter
{
	public class ServiceCenterResult
	{
		public int Key { get; set; }
		public string Name { get; set; }
		public string Code { get; set; }
		public string Street1 { get; set; }
		public string Street2 { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string PostalCode { get; set; }
		public string Phone { get; set; }
		public string Email { get; set; }
		public string Region { get; set; }
		public string ContactPerson { get; set; }
		public string FaxNumber { get; set; }
	}
}
