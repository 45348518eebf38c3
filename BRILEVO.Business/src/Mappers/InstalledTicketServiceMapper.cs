/*
 * Converts install tickets between the web integration's InstallTicketParameters and the stored
 * InstalledTicket, with one MapFrom overload for each direction. Fields are copied by name with no
 * conversion or validation. A field added to both classes must therefore be added to both
 * overloads.
 */
using BRILEVO.Data.DomainClasses;
using BRILEVO.Web.Integration.InstallTicket;

namespace BRILEVO.Business.Mappers
{
    public class InstalledTicketServiceMapper : IInstalledTicketServiceMapper
	{
		public InstalledTicketServiceMapper()
		{
		}

        /// <summary>
        /// Neither LocalTicketId nor LocalInventoryId is read here, so the new InstalledTicket's Id
        /// keeps its default value. A null argument throws NullReferenceException.
        /// </summary>
        public InstalledTicket MapFrom(InstallTicketParameters parameters)
        {
            return new InstalledTicket
                {
                    Address1 = parameters.Address1,
                    Address2 = parameters.Address2,
                    BccEmail = parameters.BccEmail,
                    CEM = parameters.CEM,
                    City = parameters.City,
                    InstalledBy = parameters.InstalledBy,
                    InventoryUid = parameters.InventoryUid,
                    LengthInstalled = parameters.LengthInstalled,
                    Name = parameters.Name,
                    Remarks = parameters.Remarks,
                    SKU = parameters.SKU,
                    ServiceCenterId = parameters.ServiceCenterId,
                    State = parameters.State,
                    TemperatureRating = parameters.TemperatureRating,
                    Type = parameters.Type,
                    UnitNumber = parameters.UnitNumber,
                    Zipcode = parameters.Zipcode,
                    InstalledDate = parameters.InstalledDate
                };
        }

        /// <summary>
        /// The stored row's Id becomes LocalTicketId, the one value not carried in the other
        /// direction. A ticket with Id 7 gives parameters with LocalTicketId 7, and
        /// LocalInventoryId stays at its default.
        /// </summary>
        public InstallTicketParameters MapFrom(InstalledTicket data)
        {
            return new InstallTicketParameters
                {
                    LocalTicketId = data.Id,
                    Address1 = data.Address1,
                    Address2 = data.Address2,
                    BccEmail = data.BccEmail,
                    CEM = data.CEM,
                    City = data.City,
                    InstalledBy = data.InstalledBy,
                    InventoryUid = data.InventoryUid,
                    LengthInstalled = data.LengthInstalled,
                    Name = data.Name,
                    Remarks = data.Remarks,
                    SKU = data.SKU,
                    ServiceCenterId = data.ServiceCenterId,
                    State = data.State,
                    TemperatureRating = data.TemperatureRating,
                    Type = data.Type,
                    UnitNumber = data.UnitNumber,
                    Zipcode = data.Zipcode,
                    InstalledDate = data.InstalledDate
                };
        }
    }
}
