/*
 * Caches management-model settings for the web app, reading them from the data service when the
 * cache is empty. Appearance and UI customization live in HttpContext.Items, so each request loads
 * them at most once. The workflow state event list lives in Application state and is shared by all
 * requests. Outside a request, every getter returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web;
using WellaNor.Repository;
using WellaNor.VMPS.Model;

namespace WellaNor.ManagementModel
{
    public static class ManagementModelCache
    {
        public const string AppAppearanceKey = @"AppAppearance";
        public const string UICustomizationKey = @"UICustomization";
        public const string WorkflowStateEventsKey = @"WorkflowStateEvents";

        public static AppAppearance GetAppAppearance()
        {
            if (HttpContext.Current == null)
            {
                return null;
            }
            // A null result is not stored, so when no row exists, every call within the request
            // queries again.
            var appAppearance = HttpContext.Current.Items[AppAppearanceKey] as AppAppearance;
            if (appAppearance == null)
            {
                // Unlike the other methods, this one builds its own context through
                // ModelContextFactory and uses the process's default network credentials.
                var context = ModelContextFactory.CreateModelContext<ManagementModelEntities>();
                context.Credentials = CredentialCache.DefaultNetworkCredentials;
                appAppearance = context.AppAppearances.FirstOrDefault();
                if (appAppearance != null)
                {
                    HttpContext.Current.Items[AppAppearanceKey] = appAppearance;
                }
            }
            return appAppearance;
        }

        public static void SetAppAppearance(AppAppearance appAppearance)
        {
            if (HttpContext.Current != null)
            {
                // The timestamp is set before the cache and the store are written, so both hold
                // it. AttachTo and UpdateObject mark the object as modified, so SaveChanges sends
                // it as an update. Without a request context, nothing is saved.
                appAppearance.LastUpdate = DateTime.Now;
                HttpContext.Current.Items[AppAppearanceKey] = appAppearance;
                var context = HttpContext.Current.GetServiceContext<ManagementModelEntities>();
                context.AttachTo("AppAppearances", appAppearance);
                context.UpdateObject(appAppearance);
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Stores an appearance carrying only the message in AppName, for this request and without
        /// saving it, so later GetAppAppearance calls in the request return it. HttpContext.Current
        /// is not checked here.
        /// </summary>
        public static void SetAppAppearanceError(string message)
        {
            var appAppearance = new AppAppearance { AppName = message };
            HttpContext.Current.Items[AppAppearanceKey] = appAppearance;
        }

        public static UICustomization GetUICustomization()
        {
            if (HttpContext.Current == null)
            {
                return null;
            }
            var uiCustomization = HttpContext.Current.Items[UICustomizationKey] as UICustomization;
            if (uiCustomization == null)
            {
                uiCustomization = HttpContext.Current.GetServiceContext<ManagementModelEntities>().UICustomizations.FirstOrDefault();
                if (uiCustomization != null)
                {
                    HttpContext.Current.Items[UICustomizationKey] = uiCustomization;
                }
            }
            return uiCustomization;
        }

        public static void SetUICustomization(UICustomization customization)
        {
            if (HttpContext.Current != null)
            {
                customization.lastmodified = DateTime.Now;
                HttpContext.Current.Items[UICustomizationKey] = customization;
                var context = HttpContext.Current.GetServiceContext<ManagementModelEntities>();
                context.AttachTo("UICustomizations", customization);
                context.UpdateObject(customization);
                context.SaveChanges();
            }
        }

        public static List<WorkflowStateEvent> GetWorkflowStateEvents()
        {
            if (HttpContext.Current == null)
            {
                return null;
            }
            var workflowStateEvents = HttpContext.Current.Application[WorkflowStateEventsKey] as List<WorkflowStateEvent>;
            if (workflowStateEvents == null)
            {
                // Expand asks for each event's WorkflowInfo in the same query. Nothing here
                // reloads the list, so all users share it for the application's lifetime.
                workflowStateEvents = HttpContext.Current.GetServiceContext<ManagementModelEntities>().WorkflowStateEvents.Expand(w => w.WorkflowInfo).ToList();

                HttpContext.Current.Application[WorkflowStateEventsKey] = workflowStateEvents;
            }
            return workflowStateEvents;
        }
    }
}
