<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.ViewComponents" %>
<%@ Register TagPrefix="uc" TagName="VirtualMachinePanel" Src="~/UserControls/virtualmachinespanel.ascx" %>
<%@ Register TagPrefix="uc" TagName="UserLog" Src="~/UserControls/UserLog.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:VirtualMachinePanel ID="pnlShowComponents" runat="server" PanelType="Components" />
    <uc:UserLog ID="userLog" runat="server" />
</asp:Content>
