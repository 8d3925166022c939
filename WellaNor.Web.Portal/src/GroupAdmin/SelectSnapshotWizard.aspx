<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.SelectSnapshotWizard" %>
<%@ Register TagPrefix="uc" TagName="CloneFromVSphereSelector" Src="~/UserControls/CloneFromVSphereSelector.ascx" %>
<%@ Register TagPrefix="uc" TagName="SnapshotManager" Src="~/UserControls/SnapshotManager.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Wizard ID="snapshotWizard" runat="server">
        <vmps:WizardStep ID="snapshotWizardMachineStep" runat="server" OnPreShowStep="machineStep_PreShow" OnPostShowStep="machineStep_PostShow">
            <vmps:Literal ID="Literal1" runat="server" />
            <uc:CloneFromVSphereSelector ID="vSphereMachineSelector" runat="server" />
        </vmps:WizardStep>
        <vmps:WizardStep ID="snapshotWizardSnapshotStep" runat="server" OnPreShowStep="snapshotStep_PreShow" OnPostShowStep="snapshotStep_PostShow">
            <vmps:Literal ID="Literal3" runat="server" />
            <uc:SnapshotManager ID="snapshotManager" runat="server" />
        </vmps:WizardStep>
        <vmps:WizardStep ID="snapshotWizardConfirmationStep" runat="server" StepType="Finish" OnPreShowStep="finishStep_PreShow">
            <vmps:Literal ID="Literal2" runat="server" />
            <vmps:Literal ID="Literal5" runat="server" />
            <dxe:ASPxTextBox ID="machineName" runat="server" ClientInstanceName="machineName" />
            <vmps:Literal ID="Literal6" runat="server" />
            <dxe:ASPxTextBox ID="snapshotName" runat="server" ClientInstanceName="snapshotName" />
            <dxe:ASPxTextBox ID="snapshotId" runat="server" ClientInstanceName="snapshotId" />
        </vmps:WizardStep>
    </vmps:Wizard>
</asp:Content>
