/*
 * Declares submitting an install ticket from InstallTicketParameters and sending the installed
 * tickets kept locally.
 */
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Models;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Web.Integration.InstallTicket;


namespace BRILEVO.Business.Services
{
    public interface IInstalledTicketService
    {
        void SubmitInstallTicket(InstallTicketParameters parameters);

        void SendLocalInstalledTickets();
    }
}
