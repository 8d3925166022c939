<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ForceEndpointDataCollection" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlTopic" runat="server">
        <vmps:Literal ID="litEndpointName" runat="server" />
        <vmps:Literal ID="litSuccess" runat="server" />
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="btnStartDiscover" runat="server" OnSubmit="btnStartDiscover_Click" />
</asp:Content>
