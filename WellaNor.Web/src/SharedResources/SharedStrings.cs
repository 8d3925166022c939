/*
 * Exposes fixed strings from Resources and looks up display names for workflows and their states
 * in Workflows resources, with spaces removed from the lookup keys. State lookups try a key for
 * the given workflow type, then the key for BuildTypeTag.All, and then fall back to the state name
 * itself.
 */
using System;
using System.Text;
using System.Resources;

using WellaNor.Web.Properties;
using WellaNor.Web.Model;

namespace WellaNor.Web.SharedResources
{
    public static class SharedStrings
    {
        public static string EncodedBetaVersionLabel 
        { 
            get { return Resources.EncodedBetaVersionLabel; } 
        }

        public static string EncodedLabel
        {
            get { return Resources.EncodedLabel; }
        }

        public static string SubtitleCount
        {
            get { return Resources.SubtitleCount; }
        }

        public static string GetWorkflowFriendlyName(string workflowName)
        {
            // Example: "Nightly Build" is looked up as "NightlyBuild"; with no such resource, the
            // original name comes back.
            return Workflows.ResourceManager.GetString((workflowName ?? string.Empty).Replace(" ", "")) ?? workflowName;
        }

        public static string GetWorkflowStateFriendlyName(BuildTypeTag workflowType, string stateName)
        {
            if (string.IsNullOrEmpty(stateName))
            {
                return stateName;
            }
            // Example: for a type named T and state "In Review", this tries "T_InReview", then
            // "All_InReview", and finally returns "In Review".
            string result = Workflows.ResourceManager.GetString(string.Format("{0}_{1}", workflowType, stateName.Replace(" ", "")));

            if (result == null && workflowType != BuildTypeTag.All)
            {
                // Retrying with All ends the recursion, since that call skips this branch.
                return GetWorkflowStateFriendlyName(BuildTypeTag.All, stateName);
            }

            return result ?? stateName;
        }

        public static string GetWorkflowStateFriendlyActionName(BuildTypeTag workflowType, string stateName)
        {
            if (string.IsNullOrEmpty(stateName))
            {
                // Unlike the name lookup above, an empty state name gives null here.
                return null;
            }
            // Same lookup order as the name lookup, with "_Action" added to each key.
            string result = Workflows.ResourceManager.GetString(string.Format("{0}_{1}_Action", workflowType, stateName.Replace(" ", "")));

            if (result == null && workflowType != BuildTypeTag.All)
            {
                return GetWorkflowStateFriendlyActionName(BuildTypeTag.All, stateName);
            }
            return result ?? stateName;
        }
    }
}
