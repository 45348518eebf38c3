/*
 * Keeps a local copy of the complaint-form help content. CachedHelpContent asks the web proxy for
 * it and the callback overwrites the stored copy, while GetModel reads whatever copy is stored.
 * Until a download succeeds GetModel returns null, and a failed or empty response leaves the
 * previous copy in place.
 */
using System;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Models;
using BRILEVO.Business.Settings;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Web.Integration.HelpContent;

namespace BRILEVO.Business.Services
{
    public class HelpContentService : IHelpContentService
    {
        private readonly IAppSettings _appSettings;
        private readonly IHandleErrorHelper _handleErrorHelper;
        private readonly IHelpContentProxy _helpContentProxy;
        private readonly IHelpContentRepository _helpContentRepository;

        public HelpContentService(IAppSettings appSettings, IHandleErrorHelper handleErrorHelper, IHelpContentProxy helpContentProxy, IHelpContentRepository helpContentRepository)
        {
            _appSettings = appSettings;
            _handleErrorHelper = handleErrorHelper;
            _helpContentProxy = helpContentProxy;
            _helpContentRepository = helpContentRepository;
        }

        public ComplaintFormHelpModel GetModel()
        {
            var help = _helpContentRepository.Get();

            // No cached content yet means no model; callers must handle null.
            if (help == null) return null;

            return new ComplaintFormHelpModel { Content = help.Content };
        }

        public void CachedHelpContent()
        {
            try
            {
                _helpContentProxy.GetHelpContent(_appSettings.WebBaseUrl, SetCachedHelpContent);
            }
            catch(Exception exp)
            {
                _handleErrorHelper.LogError(GetType(), exp);
            }
        }

        private void SetCachedHelpContent(RestSharpResult<HelpContentResult> result)
        {
            // Runs as the proxy callback; the stored copy is replaced only when the request
            // succeeded and returned data.
            if (!result.IsSuccessful) return;

            if (result.Data == null) return;

            var help = new HelpContent
            {
                Content = result.Data.Content
            };

            // Only Content is set on the new object before it is passed to Update.
            _helpContentRepository.Update(help);
        }
    }
}
