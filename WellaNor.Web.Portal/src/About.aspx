<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.About" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <vmps:AboutInfo ID="AboutInfo1" runat="server" />
    <vmps:CoolButton ID="btnClose" runat="server" CausesValidation="false" OnClick="btnClose_Click" />
</asp:Content>
