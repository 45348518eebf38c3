/*
 * Turns a sales rep finder result into a bindable contact, splitting any phone extension into its
 * own field.
 */
using System;

using BRILEVO.Business.Models;
using BRILEVO.Web.Integration.SalesRepFinder;

namespace BRILEVO.Business.Mappers
{
	public class SalesRepMapper : ISalesRepMapper
	{
		public SaleRepContactViewModel MapFrom(SalesRepFinderResult source)
		{
			// A null result maps to null rather than to an empty contact.
			if (source == null)
				return null;

			var phone = source.Phone;
			var extension = string.Empty;

			if (!string.IsNullOrEmpty(phone))
			{
				// Splits at the first x of either case: "555-1234 x12" gives phone "555-1234" and
				// extension "x12", with the marker kept. An x at index 0 is left unsplit.
				var indexOf = phone.IndexOf("x", StringComparison.OrdinalIgnoreCase);

				if (indexOf > 0)
				{
					extension = phone.Substring(indexOf, phone.Length - indexOf).Trim();
					phone = phone.Substring(0, indexOf).Trim();
				}
			}

			return new SaleRepContactViewModel
			{
				FullName = source.Name,
				RegionName = source.Region,
				Street = source.Address1,
				Street2 = source.Address2,
				City = source.City,
				State = source.State,
				Zip = source.PostalCode,
				Phone = phone,
				Extension = extension,
				Fax = source.Fax,
				Email = source.Email
			};
		}
	}
}
