<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.RequestLeaseExtension" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblName" runat="server" />
    <vmps:Literal ID="lblExpiration" runat="server" />
    <vmps:DateTimeEdit ID="txtProposedDate" runat="server" />
    <vmps:MemoEx ID="txtReason" runat="server" />
    <vmps:FormButtonBar ID="formButtonBar" runat="server" OnSubmit="btnSubmit_Click" />
</asp:Content>
