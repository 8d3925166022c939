using DevExpress.Web.ASPxMenu;
using DevExpress.Web.ASPxClasses;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WellaNor.Web.Controls
{   
    /// <summary>
    /// Although you can directly use ASPxMenu you will get hardcoded css that will difficult to change, by extending I ensured
    /// That we are getting default css applied to the menu.
    /// </summary>
    public class SiteMapMenu : ASPxMenu
    {
        /// <summary>
        /// Default styling comes from the subclass rather than ASPxMenu's hardcoded CSS.
        /// </summary>
        public SiteMapMenu()
            : base() 
        {
        }    
    }
}
