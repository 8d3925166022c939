using System;
using System.Drawing;
using System.Reflection;
using System.Web;
using System.Web.UI;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.Controls
{
    /// <summary>
    /// Inherit from this whenever directly writing code within ASP.NET HTML (ie: no aspx.cs/codebehind code).
    /// </summary>
    public class VmpsPage : System.Web.UI.Page, IBannerContainer, System.Web.UI.IValidator
    {
        public VmpsPage()
        {
            // Registers the page itself as a validator, so Page.Validate runs the editor walk and
            // Page.IsValid reflects it together with any banner error.
            Validators.Add(this);
        }

        #region IValidator explicit implementation

        bool System.Web.UI.IValidator.IsValid
        {
            // False when the walk found an invalid editor or the banner already holds an error
            // from elsewhere.
            get { return _isValid && !Banner.HasError; }
            // Validity is computed, never assigned from outside.
            set { throw new NotSupportedException(); }
        }

        string System.Web.UI.IValidator.ErrorMessage
        {
            get { return null; }
            set { throw new NotSupportedException(); }
        }

        void System.Web.UI.IValidator.Validate()
        {
            // Recomputed on every Validate call; before the first call _isValid is false.
            _isValid = ValidateEditorsInContainer(this);
        }

        #endregion

        #region Validation

        private bool _isValid;

        /// <summary>
        /// Recursively checks every ASPxEdit below the container. Only the first invalid editor's
        /// ErrorText reaches the banner, and the walk still visits all editors rather than stopping
        /// at the first failure.
        /// </summary>
        protected bool ValidateEditorsInContainer(System.Web.UI.Control container)
        {
            if (container is ASPxEdit) // dxe:ASPx... controls
            {
                ASPxEdit editor = (ASPxEdit) container;
                if (editor.IsValid)
                {
                    return true;
                }
                // Keeps the banner to a single message; later failures only affect the result.
                if (!Banner.HasError)
                {
                    Banner.AddError(editor.ErrorText);
                }
                return false;
            }
            // Grids and their contents are skipped and always count as valid.
            if (container is ASPxGridView) // dxwgv:ASPxGridView... allow validation to skip over grids. 
            {
                return true;
            }
            // Filter selector cells and their children are also left out of validation.
            if (container is ContentPanelHeaderGridFilterSelectorCell)
                return true;

            bool ret = true;
            foreach (System.Web.UI.Control childControl in container.Controls)
            {
                if (!ValidateEditorsInContainer(childControl))
                {
                    ret = false;
                }
            }

            return ret;
        }

        #endregion

        #region Popup

        private const string PopupMasterPage = "~/MasterPages/Popup.Master";

        protected string PopupId { get; set; }

        protected bool IsPopup
        {
            get
            {
                return !String.IsNullOrEmpty(PopupId);
            }
        }

        protected string CurrentUser
        {
            get
            {
                return User.Identity.Name;
            }
        }

        /// <summary>
        /// The master page can only be swapped in PreInit; any non-empty PopupId in the query
        /// string switches the page to the popup master.
        /// </summary>
        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);

            if (!String.IsNullOrEmpty(Request.QueryString["PopupId"]))
            {
                MasterPageFile = PopupMasterPage;
                PopupId = Request.QueryString["PopupId"];
            }
        }

        #endregion

        #region IBannerContainer Members

        /// <summary>
        /// Returns the MasterPage itself if it implements IBannerContainer interface.
        /// If not, returns null.
        /// </summary>
        public virtual Banner Banner
        {
            get
            {
                // Null when the page has no master or the master is not an IBannerContainer, so
                // the validation above throws in that case.
                if (!(Master is IBannerContainer))
                {
                    return null;
                }
                return ((IBannerContainer) Master).Banner;
            }
        }

        #endregion

        /// <summary>
        /// Used to generate an HTTP URL from an image data
        /// </summary>
        /// <param name="imageData"></param>
        /// <returns></returns>
        public string MakeDynamicImageUrl(Image imageData)
        {
            return UrlUtility.MakeDynamicImageUrl(this.Context, imageData);
        }

        /// <summary>
        /// Method called when the UpdatePanel gets unloaded.
        /// </summary>        
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdatePanel_Unload(object sender, EventArgs e)
        {
            // Finds the explicitly implemented, non-public RegisterUpdatePanel on ScriptManager by
            // name and invokes it for the panel being unloaded; the name must match exactly or
            // nothing happens.
            foreach (MethodInfo method in typeof (ScriptManager).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance))
            {
                if (method.Name.Equals("System.Web.UI.IScriptManagerInternal.RegisterUpdatePanel"))
                {
                    method.Invoke(ScriptManager.GetCurrent(Page), new object[] {sender});
                }
            }
        }

        /// <summary>
        /// Walks the chain of master pages at PreInit time.
        /// </summary>
        public void PrepareChildControlsDuringPreInit()
        {
            MasterPage master = this.Master;
            // Reading each Master property forces the whole master chain to be created during
            // PreInit.
            while (master != null)
            {
                master = master.Master;
            }
        }

        /// <summary>
        /// The function that calls back to the calling parent page to close the popup.
        /// The id and name parameters are passed back to the parent page's OK callback funciton 
        /// PopupId + _OK(id, name).
        /// </summary>
        /// <param name="id">The parameter to pass back as the id.</param>
        /// <param name="name">The parameter to pass back as the name.</param>
        protected void SubmitPopup(string id, string name)
        {
            // Calls parent[PopupId + "_OK"](id, name) in the parent window; with PopupId "pick1"
            // this is parent['pick1_OK']('7','Admins'). Each value is escaped because it sits
            // inside single quotes.
            string js = String.Format("parent[\'{0}_OK\'](\'{1}\',\'{2}\');",
                                      HttpUtility.JavaScriptStringEncode(PopupId),
                                      HttpUtility.JavaScriptStringEncode(id),
                                      ScriptUtility.Escape(name));
            // The fixed key means only one such script is registered per page type per request.
            Page.ClientScript.RegisterStartupScript(GetType(), "CloseRefresh", js, true);
        }

        /// <summary>
        /// Virtual method to link the relayed 
        /// "OK" button click to execution
        /// </summary>
        public virtual void PopupOkButton_Click()
        {
        }
    }
}
