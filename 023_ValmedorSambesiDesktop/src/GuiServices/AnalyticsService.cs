/*
 * Reports a handled exception to App Center Crashes, first adding the backend URL and logged-on
 * username, which are static values read from IAnalyticsService, to its properties whenever they
 * are non-empty.
 */
using Microsoft.AppCenter.Crashes;
using Valmedor.SambesiDesktop.Services.Interfaces;
using System;
using System.Collections.Generic;


namespace Valmedor.SambesiDesktop.GuiServices
{
    public class AnalyticsService : IAnalyticsService
    {
        public void TrackException(Exception exception, IDictionary<string, string> properties = null)
        {
            properties = AddDefaultProperties(properties);

            Crashes.TrackError(exception, properties);
        }

        private IDictionary<string, string> AddDefaultProperties(IDictionary<string, string> properties = null)
        {
            // A null map becomes a new one. A map that is passed in is filled in place, and
            // IDictionary.Add throws for a key that is already present.
            properties ??= new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(IAnalyticsService.BackendUrl))
            {
                properties.Add("BackendUrl", IAnalyticsService.BackendUrl);
            }
            if (!string.IsNullOrEmpty(IAnalyticsService.LoggedOnUsername))
            {
                properties.Add("LoggedOnUsername", IAnalyticsService.LoggedOnUsername);
            }
            return properties;
        }
    }
}
