<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ManageVirtualMachines" %>
<%@ Register TagPrefix="uc" TagName="VirtualMachinePanel" Src="~/UserControls/virtualmachinespanel.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:VirtualMachinePanel ID="vmList" runat="server" />
</asp:Content>
