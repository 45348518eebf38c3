/*
 * Stores complaint forms and their images on the device, then pushes every stored form to the web
 * service and deletes the local copies the server acknowledges. SubmitComplaintForm inserts the
 * form, reads the newest row back to get its generated id, inserts the images under that id and
 * then calls SendLocalComplaintForms. The send step builds parameters from all stored forms and
 * their images. The proxy reports back through HandleSendLocalComplaintForms, which deletes by the
 * LocalId each result carries. Forms that were not acknowledged stay stored and are sent again on
 * the next submit or direct call.
 */
using System;
using System.Linq;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Models;
using BRILEVO.Business.Settings;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Web.Integration.ComplaintForm;

namespace BRILEVO.Business.Services
{
    public class ComplaintFormService : IComplaintFormService
    {
        private readonly IAppSettings _appSettings;
        private readonly IComplaintFormProxy _complaintFormProxy;
        private readonly IComplaintFormRepository _complaintFormRepository;
        private readonly IComplaintFormImageRepository _complaintFormImageRepository;
        private readonly IHandleErrorHelper _handleErrorHelper;
        /// <summary>
        /// Only used to read the current user's service center code; with no user the form gets
        /// "0".
        /// </summary>
        private readonly IUserRepository _userRepository;

        public ComplaintFormService(IAppSettings appSettings, IComplaintFormProxy complaintFormProxy,
            IComplaintFormRepository complaintFormRepository, IComplaintFormImageRepository complaintFormImageRepository,
            IHandleErrorHelper handleErrorHelper, IUserRepository userRepository)
        {
            _appSettings = appSettings;
            _complaintFormProxy = complaintFormProxy;
            _complaintFormRepository = complaintFormRepository;
            _complaintFormImageRepository = complaintFormImageRepository;
            _handleErrorHelper = handleErrorHelper;
            _userRepository = userRepository;
        }

        public void SubmitComplaintForm(ComplaintFormModel form)
        {
            // Every failure in the steps below, including the send attempt, is logged and
            // swallowed, so callers never see an exception. A failure after the insert leaves the
            // form stored for a later send.
            try
            {
                // get user
                var user = _userRepository.Get();

                // insert to form table
                var complaintForm = new ComplaintForm
                {
                    ServiceCenterId = user != null ? user.ServiceCenterCode : "0",
                    CustomerName = form.CustomerName,
                    CustomerEmail = form.EmailAddress,
                    CompanyName = form.CompanyName,
                    PreferredServiceCenter = form.PreferredServiceCenter,
                    CableType = form.CableType,
                    MaxTemp = form.MaxTemp,
                    WorkingDepth = form.WorkingDepth,
                    Corrosives = form.Corrosives,
                    CEMNumber = form.CEMNumber,
                    WellPressure = form.WellPressure,
                    WellFluid = form.WellFluid,
                    MinTension = form.MinTension,
                    MaxTension = form.MaxTension,
                    CableProblem = form.CableProblem,
                    CustomerComments = form.CustomerComments
                };
                // The insert does not hand back the new id, so the row is read back with
                // GetNewestById. This relies on the form just inserted still being the newest row
                // when it is read, since the images are linked to that row's Id.
                _complaintFormRepository.Insert(complaintForm);

                // get complaint form
                var insertedData = _complaintFormRepository.GetNewestById();

                // loop and insert images to image table
                foreach (var i in form.ImagesUploaded.Select(image => new ComplaintFormImage
                {
                    ComplaintFormId = insertedData.Id,
                    Base64Bytes = image.Base64Bytes
                })) { _complaintFormImageRepository.Insert(i); }

                // try sending local forms
                SendLocalComplaintForms();
            }
            catch (Exception exp)
            {
                _handleErrorHelper.LogError(GetType(), exp);
            }
        }

        /// <summary>
        /// Public and without its own try, so a direct caller must handle exceptions. Every stored
        /// form is resent, including ones sent earlier and not yet acknowledged.
        /// </summary>
        public void SendLocalComplaintForms()
        {
            // get all data
            var forms = _complaintFormRepository.GetAll();
            // A non-null but empty result still reaches the proxy, with an empty parameter list.
            if (forms == null) return;

            // convert to list of parameter object
            var parameters = forms.Select(form => new ComplaintFormParameters
            {
                LocalId = form.Id,
                ServiceCenterId = form.ServiceCenterId,
                CustomerName = form.CustomerName,
                CustomerEmail = form.CustomerEmail,
                CompanyName = form.CompanyName,
                PreferredServiceCenter = form.PreferredServiceCenter,
                CableType = form.CableType,
                MaxTemp = form.MaxTemp,
                WorkingDepth = form.WorkingDepth,
                Corrosives = form.Corrosives,
                CEMNumber = form.CEMNumber,
                WellPressure = form.WellPressure,
                WellFluid = form.WellFluid,
                MinTension = form.MinTension,
                MaxTension = form.MaxTension,
                CableProblem = form.CableProblem,
                CustomerComments = form.CustomerComments,
                ImagesUploaded = _complaintFormImageRepository.GetAllByComplaintId(form.Id).Select(x => new ComplaintFormImageParameter
                {
                    Base64Bytes = x.Base64Bytes
                }).ToList()
            }).ToList();

            // send to web
            // if send failed then the data will be saved as is in the device pending for next attempt.
            _complaintFormProxy.SubmitComplaintForms(parameters, _appSettings.WebBaseUrl, HandleSendLocalComplaintForms);

        }

        /// <summary>
        /// Runs as the proxy's callback. Only the LocalIds the server returns are deleted, so with
        /// two stored forms and a reply naming only the first, the second stays for the next
        /// attempt.
        /// </summary>
        private void HandleSendLocalComplaintForms(RestSharpResult<System.Collections.Generic.List<ComplaintFormResult>> result)
        {
            // quits if attempt response shows a failed status - meaning there's likely no internet connection available
            if (!result.IsSuccessful) return;

            // if only have data 
            if (result.Data == null || result.Data.Count <= 0) return;

            // loop through
            foreach (var complaintFormResult in result.Data)
            {
                _complaintFormRepository.DeleteById(complaintFormResult.LocalId);
                _complaintFormImageRepository.DeleteByComplaintId(complaintFormResult.LocalId);
            }
        }
    }
}
