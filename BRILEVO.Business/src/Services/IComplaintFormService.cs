/*
 * Declares submitting one complaint form and sending the complaint forms kept locally.
 */
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.ComplaintForm;


namespace BRILEVO.Business.Services
{
    public interface IComplaintFormService
    {
        void SubmitComplaintForm(ComplaintFormModel form);
        void SendLocalComplaintForms();
    }
}
