/*
 * Declares storage for complaint forms: list all, fetch the newest, insert one, delete by id.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
	public interface IComplaintFormRepository
	{
		List<ComplaintForm> GetAll();

		ComplaintForm GetNewestById();

		void Insert(ComplaintForm item);
		void DeleteById(int id);
	}
}
