/*
 * Lists Amazon machine images in a paged grid inside a popup and returns the one the user picks.
 * OnInit binds the grid to its pager and to an "Images" query from the service context. The OK
 * handler reads the focused row and submits its image id, or shows a warning when no row has
 * focus.
 */
using WellaNor.AmazonWSModel;
using WellaNor.Repository;
using WellaNor.Web.Controls;
using WellaNor.Web.Controls.Panels;

namespace WellaNor.Web.GroupAdmin
{
    public partial class AddAmazonAmi : VmpsPage
    {
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            amiGrid.PagerControl = aspxPager;
            SetQuery();
            amiGrid.GridPageSize = 12;
        }

        #region Button Event Handling
        public override void PopupOkButton_Click()
        {
            Image selectedAmi = GetSelectedAmazonAmi();
            if (selectedAmi == null)
            {
                Banner.AddWarning(Resources.Messages.SelectAnAmi);
                return;
            }
            SubmitPopup(selectedAmi.AmazonImageId, selectedAmi.AmazonImageId);
        }

        private Image GetSelectedAmazonAmi()
        {
            int index = amiGrid.FocusedRowIndex;
            // A focused index below zero means no row has focus; returning null makes the OK
            // handler warn instead of submitting.
            if (index < 0)
            {
                return null;
            }
            return amiGrid.GetRow(index) as Image;
        }
        #endregion

        private void SetQuery()
        {
            var context = Context.GetServiceContext<AmazonWSModelEntities>();
            var query = context.CreateQuery<Image>("Images");
            amiGrid.SetQuery(query);
        }
    }
}
