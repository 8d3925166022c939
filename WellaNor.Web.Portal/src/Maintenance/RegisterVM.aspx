<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Maintenance.RegisterVM" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <asp:UpdatePanel ID="updatePanel" runat="server">
        <ContentTemplate>
            <vmps:Literal ID="lblVMName" runat="server" />
            <vmps:Literal ID="lblHostName" runat="server" />
            <vmps:Literal ID="lblProvisionGroup" runat="server" />
            <vmps:Literal ID="lblVMTemplate" runat="server" />
            <vmps:Literal ID="lblReservation" runat="server" />
            <vmps:Literal ID="lblStoragePath" runat="server" />
            <vmps:Literal ID="lblOwner" runat="server" />
            <dxe:ASPxComboBox ID="dropGroups" runat="server" AutoPostBack="true" />
            <dxe:ASPxComboBox ID="dropTemplates" runat="server" AutoPostBack="true" />
            <dxe:ASPxComboBox ID="dropReservation" runat="server" AutoPostBack="true" />
            <dxe:ASPxComboBox ID="dropStorage" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
    <vmps:FormButtonBar ID="OkButton" runat="server" OnSubmit="OkButton_Click" />
</asp:Content>
