<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.SupportUser" %>
<%@ Register TagPrefix="uc" TagName="VirtualMachinePanel" Src="~/UserControls/virtualmachinespanel.ascx" %>
<%@ Register TagPrefix="uc" TagName="ExpiredMachines" Src="~/UserControls/ExpiredMachines.ascx" %>
<%@ Register TagPrefix="uc" TagName="UserLog" Src="~/UserControls/UserLog.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:UserPicker ID="userPicker" runat="server" />
        <vmps:CoolButton ID="btnUserPicker" runat="server" OnClick="UserSelected" />
    </vmps:TopicPanel>
    <uc:VirtualMachinePanel ID="virtualMachinePanel" runat="server" QueryMode="OnBehalfOf" />
    <uc:ExpiredMachines ID="expiredMachines" runat="server" QueryMode="SupportUser" />
    <uc:UserLog ID="userLog" runat="server" QueryMode="PowerOnBehalfOfUser" />
</asp:Content>
