<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.LicenseInfo" %>
<%@ Register TagPrefix="uc" TagName="PopupWindow" Src="~/UserControls/PopupWindow.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="ContentPanelHeaderLinkCell1" runat="server" />
        <vmps:GridView ID="SerialNumberGrid" runat="server" KeyFieldName="Id">
            <Columns>
                <dxwgv:GridViewCommandColumn DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,SerialNumber %>" FieldName="SerialNumber" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:TopicPanel ID="TopicPanel2" runat="server">
        <vmps:ContentPanelHeaderGridDropDownControl ID="HeaderDropDown" runat="server" GridViewID="ReportGrid" Href="~/VMPSAdmin/LicenseInfo.aspx?Type={0}" />
        <vmps:GridView ID="ReportGrid" runat="server">
            <Columns>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Endpoint %>" FieldName="EndpointName" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <uc:PopupWindow ID="popupLicense" runat="server" />
</asp:Content>
