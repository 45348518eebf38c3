/*
 * Contract for submitting a list of install tickets in one call, with per-ticket results passed to
 * the callback.
 */
using System;
using System.Collections.Generic;
using BRILEVO.Plugins.RestSharp;

namespace BRILEVO.Web.Integration.InstallTicket
{
	public interface IInventoryTicketProxy
	{
		void SubmitInstallTickets(List<InstallTicketParameters> parameters, string baseUrl, Action<RestSharpResult<List<InstallTicketResult>>> callback);
	}
}
