/*
 * Converts in both directions between the stored installed-ticket record and the web integration's
 * install-ticket parameters.
 */
using BRILEVO.Data.DomainClasses;
using BRILEVO.Web.Integration.InstallTicket;

namespace BRILEVO.Business.Mappers
{
    public interface IInstalledTicketServiceMapper
    {
        InstalledTicket MapFrom(InstallTicketParameters parameters);
        InstallTicketParameters MapFrom(InstalledTicket data);
    }
}
