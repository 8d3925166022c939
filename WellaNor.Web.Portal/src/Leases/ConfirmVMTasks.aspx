<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.ConfirmVMTasks" %>
<%@ Register TagPrefix="uc" TagName="MultiMachineList" Src="~/UserControls/MultiMachineList.ascx" %>
<%@ Register TagPrefix="uc" TagName="DynamicPropertyTable" Src="~/UserControls/DynamicPropertyTable.ascx" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirmationMessage" runat="server" />
    <asp:Panel ID="ExpirePanel" runat="server">
        <vmps:Literal ID="lblExpireNote" runat="server" />
    </asp:Panel>
    <uc:MultiMachineList ID="MachineList" runat="server" />
    <table>
        <tr id="storageRow" runat="server">
            <td><asp:CheckBox ID="chkDeleteVolumes" runat="server" /></td>
        </tr>
        <tr id="hypervisorRow" runat="server" visible="false">
            <td><asp:CheckBox ID="confirmCheckbox" runat="server" /></td>
        </tr>
        <tr id="runtimeRow" runat="server" visible="false">
            <td><uc:DynamicPropertyTable ID="RuntimePropertiesContainer" runat="server" /></td>
        </tr>
        <tr id="propertiesRow" runat="server" visible="false">
            <td><uc:PropertyBag ID="vmPropertyBag" runat="server" /></td>
        </tr>
    </table>
    <vmps:FormButtonBar ID="formButtonBar" runat="server" OnSubmit="btnOK_Click" />
</asp:Content>
