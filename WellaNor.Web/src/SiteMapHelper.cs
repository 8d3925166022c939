namespace WellaNor.Web {
    
    using System;
    using System.Web;
    
    
    /// <summary>
    /// Helper methods for accessing additional fields on custom <see cref="T:System.Web.SiteMapNode"/> implementations.
    /// </summary>
    public static class SiteMapHelper {
        
        /// <summary>
        /// Attribute key name for add/edit titles.
        /// </summary>
        private const string NodeKey_EditKey = "editKey";
        
        /// <summary>
        /// Attribute key name for edit titles.
        /// </summary>
        private const string NodeKey_EditTitle = "editTitle";
        
        /// <summary>
        /// Attribute key name for edit descriptions.
        /// </summary>
        private const string NodeKey_EditDescription = "editDesc";
        
        /// <summary>
        /// Determines the proper title and description for a node.
        /// </summary>
        /// <param name="context">A <see cref="T:System.Web.HttpContext"/> object.</param>
        /// <param name="node">The <see cref="T:System.Web.SiteMapNode"/> object for which to get a title and description.</param>
        /// <param name="isSelected">If <c>true</c>, this node is currently selected.</param>
        /// <param name="description">A string that receives the node description.</param>
        /// <returns>A string representing a title for <paramref name="node"/>.</returns>
        public static string GetNodeTitle(HttpContext context, System.Web.SiteMapNode node, bool isSelected, out string description) {
            // Edit keys apply only to the selected node, and only when the current request carries
            // a value under the parameter name that the node's editKey attribute holds. A node
            // without editKey always gets its plain title and description.
            bool useEditKeys = (isSelected 
                        && (node[NodeKey_EditKey] != null) 
                        && (context.Request[node[NodeKey_EditKey]] != null));
            if (useEditKeys) {
                // Edit mode falls back to the ordinary description when no editDesc attribute
                // exists, so description is never left unset by a missing attribute.
                description = node[NodeKey_EditDescription];
                if (description == null) {
                    description = node.Description;
                }
            }
            else {
                description = node.Description;
            }
            if (useEditKeys) {
                // Same fallback for the title: a missing editTitle attribute gives node.Title even
                // in edit mode.
                string editTitle = node[NodeKey_EditTitle];
                if (editTitle != null) {
                    return editTitle;
                }
            }
            return node.Title;
        }
    }
}
