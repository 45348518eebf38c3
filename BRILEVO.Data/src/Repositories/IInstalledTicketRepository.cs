/*
 * Declares storage for installed tickets: list, fetch or delete by id, insert, or clear every row.
 */
namespace BRILEVO.Data.Repositories
{
	using System.Collections.Generic;
	using DomainClasses;

	public interface IInstalledTicketRepository
	{
		List<InstalledTicket> GetAll();
        void DeleteAll();
        void DeleteById(int id);
        void Insert(InstalledTicket item);
		InstalledTicket GetById(int id);
	}
}
