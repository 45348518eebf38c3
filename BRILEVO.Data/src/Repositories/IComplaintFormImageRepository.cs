/*
 * Declares storage for complaint form images: read all or by complaint id, insert singly, delete
 * per complaint.
 */
using System.Collections.Generic;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
	public interface IComplaintFormImageRepository
	{
		List<ComplaintFormImage> GetAll();
		List<ComplaintFormImage> GetAllByComplaintId(int id);

		void Insert(ComplaintFormImage item);
		void DeleteByComplaintId(int id);
	}
}
