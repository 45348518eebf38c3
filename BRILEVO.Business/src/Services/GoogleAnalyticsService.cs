/*
 * Wraps the analytics plugin so that setup and view tracking cannot throw into the caller. Each
 * call forwards to the plugin, and any exception is logged through the error helper and swallowed.
 * Setup passes the API key from app settings.
 */
using System;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Settings;
using BRILEVO.Plugins.GoogleAnalytics;

namespace BRILEVO.Business.Services
{
    public class GoogleAnalyticsService : IGoogleAnalyticsService
    {
        private readonly IMvxGoogleAnalytics _analyticsService;
        private readonly IAppSettings _appSettings;
        private readonly IHandleErrorHelper _handleErrorHelper;

        public GoogleAnalyticsService(IMvxGoogleAnalytics analyticsService, IAppSettings appSettings, IHandleErrorHelper handleErrorHelper)
        {
            _analyticsService = analyticsService;
            _appSettings = appSettings;
            _handleErrorHelper = handleErrorHelper;
        }

        public void Setup()
        {
            try
            {
                _analyticsService.Setup(_appSettings.GoogleAnalyticsApiKey);
            }
            catch(Exception exp)
            {
                _handleErrorHelper.LogError(GetType(), exp);
            }
        }

        /// <summary>
        /// A failed send is logged and dropped; nothing is retried or queued.
        /// </summary>
        public void SendView(string view)
        {
            try
            {
                _analyticsService.SendView(view);
            }
            catch(Exception exp)
            {
                _handleErrorHelper.LogError(GetType(), exp);
            }
        }
    }
}
