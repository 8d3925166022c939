namespace WellaNor.Web.VMPSAdmin
{
    public partial class EditEndpoint
    {
        protected global::WellaNor.Web.Controls.Panels.TopicPanel EndpointTopicPanel;
        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl EndpointTabControl;
        protected global::System.Web.UI.UpdatePanel ProxyInfoUpdatePanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EndpointName;
        protected global::WellaNor.Web.Controls.MemoEx EndpointDescription;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow AddressRow;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EndpointAddress;
        protected global::WellaNor.Web.UserControls.PopupPicker EndpointCredential;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow dataCenterRow;
        protected global::WellaNor.Web.Controls.Literal SkillList;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox VirtualDataCenterSkills;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow vCloudRow;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox Organization;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ProxyCheckboxRow;
        protected global::System.Web.UI.WebControls.CheckBox chkUseProxy;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ProxyDataRow;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ProxyAddressRow;
        protected global::WellaNor.Web.Controls.Literal lblEndpointProxyAddress;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EndpointProxyAddress;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ProxyPortRow;
        protected global::WellaNor.Web.Controls.Literal lblEndpointProxyPort;
        protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit EndpointProxyPort;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ProxyCredRow;
        protected global::WellaNor.Web.Controls.Literal lblEndpointProxyCredential;
        protected global::WellaNor.Web.UserControls.PopupPicker EndpointProxyCredential;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow VCNSCheckboxRow;
        protected global::System.Web.UI.WebControls.CheckBox chkUseVCNS;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow VCNSDataRow;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow VCNSAddressRow;
        protected global::WellaNor.Web.Controls.Literal lblEndpointVCNSAddress;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EndpointVCNSAddress;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow VCNSCredRow;
        protected global::WellaNor.Web.Controls.Literal lblEndpointVCNSCredential;
        protected global::WellaNor.Web.UserControls.PopupPicker EndpointVCNSCredential;
        protected global::WellaNor.Web.UserControls.PropertyBag EndpointProperties;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EndpointDataCenter;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EndpointRow;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EndpointRack;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow ServerRow;
        protected global::WellaNor.Web.Controls.Literal Literal1;
        protected global::WellaNor.Web.UserControls.ServerBag serverBag;
        protected global::WellaNor.Web.Controls.FormButtonBar OKButton;
    }
}
