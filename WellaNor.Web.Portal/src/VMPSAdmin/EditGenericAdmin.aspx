<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.EditGenericAdmin" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:ContentPanel ID="panel" runat="server">
        <vmps:Literal ID="lblRights" runat="server" />
        <vmps:MultiUserPicker ID="txtMembers" runat="server" />
    </vmps:ContentPanel>
    <vmps:FormButtonBar ID="FormButtonBar1" runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
