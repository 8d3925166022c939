<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Discovery.KickstartWizard" %>
<%@ Register TagPrefix="uc" TagName="PopupWindow" Src="~/UserControls/PopupWindow.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:PopupWindow ID="ComponentBlueprints" runat="server" />
    <vmps:Wizard ID="wizard" runat="server">
        <vmps:WizardStep ID="Welcome" runat="server" StepType="Welcome" OnPreShowStep="Welcome_PreShowStep">
            <vmps:Literal ID="Literal1" runat="server" />
            <vmps:Literal ID="lblInfo" runat="server" />
            <vmps:Literal ID="lblPrepare" runat="server">
                <vmps:LiteralArg StringValue="" /><vmps:LiteralArg StringValue="" /><vmps:LiteralArg StringValue="" /><vmps:LiteralArg StringValue="" />
            </vmps:Literal>
        </vmps:WizardStep>
        <vmps:WizardStep ID="stepChooseHosts" runat="server" OnPreShowStep="ChooseHosts_PreShowStep" OnPostShowStep="ChooseHosts_PostShowStep">
            <vmps:Literal ID="lblChooseHosts" runat="server" />
            <vmps:GridView ID="discoveredHostGrid" runat="server" KeyFieldName="HostID" OnHtmlRowCreated="ChooseHosts_DiscoveredHostGrid_HtmlRowCreated" OnCustomUnboundColumnData="ChooseHosts_CustomUnboundColumnData">
                <Columns>
                    <dxwgv:GridViewCommandColumn Name="colCheckbox" ShowSelectCheckbox="true" />
                    <dxwgv:GridViewDataTextColumn>
                        <DataItemTemplate><vmps:Literal ID="lblDiscoveredHost" runat="server" /></DataItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn>
                        <DataItemTemplate><vmps:Literal ID="lblHostRegistered" runat="server" /></DataItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn FieldName="HostTotalMemoryGB" UnboundType="Decimal" />
                </Columns>
            </vmps:GridView>
        </vmps:WizardStep>
        <vmps:WizardStep ID="stepConfigureHosts" runat="server" OnPreShowStep="ConfigureHosts_PreShowStep" OnPostShowStep="ConfigureHosts_PostShowStep">
            <vmps:Literal ID="lblConfigureHosts" runat="server" />
            <vmps:GridView ID="registeredHostsGrid" runat="server" KeyFieldName="HostID" OnHtmlRowCreated="ConfigureHosts_RegisteredHostsGrid_HtmlRowCreated" OnRowUpdating="ConfigureHosts_RegisteredHostsGrid_RowUpdating">
                <Columns>
                    <dxwgv:GridViewCommandColumn EditButton-Visible="true" ShowSelectCheckbox="true" />
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Host %>">
                        <DataItemTemplate><vmps:Literal ID="lblRegisteredHost" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><vmps:Literal ID="lblHostReadOnly" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,EnterpriseGroups %>">
                        <DataItemTemplate><vmps:Literal ID="lblEnterpriseGroups" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><vmps:MultiSelectComboBox ID="lstEnterpriseGroups" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,CostProfile %>">
                        <EditItemTemplate><dxe:ASPxComboBox ID="ddlCostProfiles" runat="server" TextField="CostProfileName" ValueField="CostProfileID" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn FieldName="HostComments" />
                </Columns>
            </vmps:GridView>
        </vmps:WizardStep>
        <vmps:WizardStep ID="stepChooseVMs" runat="server" OnPreShowStep="ChooseVMs_PreShowStep" OnPostShowStep="ChooseVMs_PostShowStep">
            <vmps:Literal ID="Literal12" runat="server" />
            <vmps:GridView ID="discoveredVMsGrid" runat="server" KeyFieldName="VirtualMachineID" OnHtmlRowCreated="ChooseVMs_DiscoveredVMsGrid_HtmlRowCreated" OnRowUpdating="ChooseVMs_DiscoveredVMsGrid_RowUpdating">
                <Columns>
                    <dxwgv:GridViewCommandColumn EditButton-Visible="true" ShowSelectCheckbox="true" />
                    <dxwgv:GridViewDataTextColumn FieldName="Host.HostName" GroupIndex="0" />
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>">
                        <DataItemTemplate><vmps:Literal ID="lblVM" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><vmps:Literal ID="lblVMReadOnly" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,ProvisioningGroup %>">
                        <DataItemTemplate><vmps:Literal ID="lblProvisioningGroup" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><dxe:ASPxComboBox ID="ddlProvisioningGroups" runat="server" TextField="GroupName" ValueField="GroupID" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,OSName %>">
                        <EditItemTemplate><vmps:Literal ID="txtOsName" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,NumCpus %>">
                        <EditItemTemplate><vmps:Literal ID="txtNumCpus" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MemoryInMB %>">
                        <EditItemTemplate><vmps:Literal ID="txtMemory" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,StorageInGB %>">
                        <EditItemTemplate><vmps:Literal ID="txtStorage" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,LastPowerOnOrOff %>">
                        <DataItemTemplate><vmps:Literal ID="lblLastPowerOnOrOff" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><vmps:Literal ID="txtLastPower" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                </Columns>
                <Templates>
                    <GroupRowContent><vmps:Literal ID="lblHost" runat="server" /></GroupRowContent>
                </Templates>
            </vmps:GridView>
        </vmps:WizardStep>
        <vmps:WizardStep ID="stepConfigureVMs" runat="server" OnPreShowStep="ConfigureVMs_PreShowStep" OnPostShowStep="ConfigureVMs_PostShowStep">
            <vmps:Literal ID="Literal17" runat="server" />
            <vmps:GridView ID="registeredVMsGrid" runat="server" KeyFieldName="VirtualMachineID" OnHtmlRowCreated="ConfigureVMs_RegisteredVMsGrid_HtmlRowCreated" OnRowValidating="ConfigureVMs_RegisteredVMsGrid_RowValidating" OnRowUpdating="ConfigureVMs_RegisteredVMsGrid_RowUpdating">
                <Columns>
                    <dxwgv:GridViewCommandColumn EditButton-Visible="true" ShowSelectCheckbox="true" />
                    <dxwgv:GridViewDataTextColumn FieldName="Text1" GroupIndex="0" />
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Host %>">
                        <EditItemTemplate><vmps:Literal ID="txtHostName" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>">
                        <DataItemTemplate><vmps:Literal ID="lblRegVM" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><vmps:Literal ID="txtName" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,VMTemplate %>">
                        <EditItemTemplate>
                            <dxe:ASPxComboBox ID="ddlVirtualMachineTemplate" runat="server" TextField="VirtualMachineTemplateName" ValueField="VirtualMachineTemplateID" />
                            <table id="BlueprintPopup" runat="server">
                                <tr><td><dxe:ASPxTextBox ID="Blueprint" runat="server" /><dxhf:ASPxHiddenField ID="BlueprintId" runat="server" /><vmps:CoolButton ID="PopupButton" runat="server" /></td></tr>
                            </table>
                        </EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Name="colReservation" Caption="<%$ Resources:Titles,Reservation %>">
                        <EditItemTemplate><dxe:ASPxComboBox ID="ddlHostReservation" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,GrowAllocations %>">
                        <DataItemTemplate><vmps:Literal ID="lblGrowReservation" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><dxe:ASPxCheckBox ID="cboGrowReservation" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,IncreaseQuota %>">
                        <DataItemTemplate><vmps:Literal ID="lblIncreaseQuota" runat="server" /></DataItemTemplate>
                        <EditItemTemplate><dxe:ASPxCheckBox ID="cboIncreaseQuota" runat="server" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                    <dxwgv:GridViewDataTextColumn Name="colOwner" Caption="<%$ Resources:Titles,Owner %>">
                        <EditItemTemplate><dxe:ASPxComboBox ID="ddlOwner" runat="server" TextField="UserName" ValueField="UserID" /></EditItemTemplate>
                    </dxwgv:GridViewDataTextColumn>
                </Columns>
                <Templates>
                    <GroupRowContent><vmps:Literal ID="lblGroup" runat="server" /></GroupRowContent>
                </Templates>
            </vmps:GridView>
        </vmps:WizardStep>
        <vmps:WizardStep ID="WizardStep1" runat="server" StepType="Confirmation" OnPreShowStep="Confirm_PreShowStep" OnPostShowStep="Confirm_PostShowStep">
            <vmps:Literal ID="Literal22" runat="server" />
            <vmps:Literal ID="lblConfirmHosts" runat="server"><vmps:LiteralArg /></vmps:Literal>
            <vmps:Literal ID="lblConfirmVMs" runat="server"><vmps:LiteralArg /></vmps:Literal>
            <vmps:Literal ID="lblConfirmReservations" runat="server"><vmps:LiteralArg /></vmps:Literal>
        </vmps:WizardStep>
        <vmps:WizardStep ID="WizardStep2" runat="server" StepType="Finish" OnPreShowStep="Finish_PreShowStep">
            <vmps:Literal ID="lblFinishHosts" runat="server"><vmps:LiteralArg /></vmps:Literal>
            <vmps:Literal ID="lblFinishVMs" runat="server"><vmps:LiteralArg /></vmps:Literal>
            <vmps:Literal ID="lblFinishReservations" runat="server"><vmps:LiteralArg /></vmps:Literal>
        </vmps:WizardStep>
    </vmps:Wizard>
</asp:Content>
