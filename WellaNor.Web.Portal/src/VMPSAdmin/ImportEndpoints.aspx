<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ImportEndpoints" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="ImportTopicPanel" runat="server">
        <dxuc:ASPxUploadControl ID="txtUpload" runat="server" />
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="OKButton" runat="server" OnSubmit="OKButton_Click" />
</asp:Content>
