<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.VMPS.VMPSWeb.Leases.SupportGroup" %>
<%@ Register TagPrefix="uc" TagName="VirtualMachinePanel" Src="~/UserControls/virtualmachinespanel.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:VirtualMachinePanel ID="virtualMachinePanel" runat="server" QueryMode="Group" />
</asp:Content>
