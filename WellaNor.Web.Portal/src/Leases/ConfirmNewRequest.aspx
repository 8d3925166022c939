<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.ConfirmNewRequest" %>
<%@ Register TagPrefix="uc" TagName="DynamicPropertyTable" Src="~/UserControls/DynamicPropertyTable.ascx" %>
<%@ Register TagPrefix="uc" TagName="StorageGrid" Src="~/UserControls/StorageGrid.ascx" %>
<%@ Register TagPrefix="uc" TagName="EbsStorageGrid" Src="~/UserControls/EbsStorageGrid.ascx" %>
<%@ Register TagPrefix="uc" TagName="ListBoxPicker" Src="~/UserControls/ListBoxPicker.ascx" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="topicPanel" runat="server">
        <vmps:Literal ID="lblTemplateName" runat="server" />
        <vmps:Literal ID="lblWorkflowName" runat="server" Visible="false" />
        <asp:UpdatePanel ID="ComponentsPanel" runat="server" UpdateMode="Conditional">
            <ContentTemplate>
                <div id="TemplateGridContainer" runat="server" visible="false">
                    <vmps:GridView ID="TemplateGrid" runat="server" KeyFieldName="UniqueId">
                        <Columns>
                            <dxwgv:GridViewDataTextColumn Name="RequiredIcon" />
                            <dxwgv:GridViewDataTextColumn FieldName="Name">
                                <DataItemTemplate>
                                    <vmps:MultiMachineNode runat="server" OnInit="MultiMachineNode_Init" />
                                </DataItemTemplate>
                            </dxwgv:GridViewDataTextColumn>
                            <dxwgv:GridViewDataTextColumn FieldName="NumberOfExistingMachines" Caption="<%$ Resources:Titles, ExistingMachines %>" Visible="false" />
                            <dxwgv:GridViewDataTextColumn FieldName="NumberOfMachines" Caption="<%$ Resources:Titles, NumVMs %>" />
                            <dxwgv:GridViewDataTextColumn FieldName="Cost" />
                        </Columns>
                        <TotalSummary>
                            <dxwgv:ASPxSummaryItem FieldName="NumberOfExistingMachines" SummaryType="Custom" />
                            <dxwgv:ASPxSummaryItem FieldName="NumberOfMachines" SummaryType="Custom" />
                            <dxwgv:ASPxSummaryItem FieldName="Cost" SummaryType="Custom" />
                        </TotalSummary>
                        <Settings ShowFooter="true" />
                    </vmps:GridView>
                </div>
                <div id="pnlDisplayTemplate" runat="server">
                    <dxtc:ASPxPageControl ID="MachineRequestTabs" runat="server" ClientInstanceName="defaultTabs">
                        <TabPages>
                            <dxtc:TabPage Name="Request">
                                <ContentCollection>
                                    <dxw:ContentControl ID="ContentControl1" runat="server">
                                        <asp:UpdatePanel ID="RequestPanel" runat="server">
                                            <ContentTemplate>
                                                <table>
                                                    <tr id="trMachineCount" runat="server">
                                                        <td><vmps:Literal ID="lblMachineCount" runat="server" /></td>
                                                        <td><dxe:ASPxSpinEdit ID="txtMachineCount" runat="server" /><vmps:Literal ID="lblMachineCountHelpText" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trLeaseDays" runat="server">
                                                        <td><vmps:Literal ID="txtLeaseDays" runat="server" /></td>
                                                        <td><dxe:ASPxSpinEdit ID="speLeaseDays" runat="server" /><vmps:Literal ID="lblLeaseDaysHelpText" runat="server" /><dxe:ASPxCalendar ID="leaseCalendar" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trInstanceType" runat="server">
                                                        <td><dxe:ASPxComboBox ID="ddInstanceTypes" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddInstanceType_IndexChanged" /></td>
                                                    </tr>
                                                    <tr id="trCpu" runat="server">
                                                        <td><vmps:Literal ID="CpuLabel" runat="server" /></td>
                                                        <td><dxe:ASPxSpinEdit ID="txtCpu" runat="server" /><vmps:Literal ID="lblCpuHelpText" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trMemory" runat="server">
                                                        <td><vmps:Literal ID="MemoryLabel" runat="server" /></td>
                                                        <td><dxe:ASPxSpinEdit ID="txtMemory" runat="server" /><vmps:Literal ID="lblMemoryHelpText" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trStorage" runat="server">
                                                        <td><vmps:Literal ID="StorageLabel" runat="server" /></td>
                                                        <td><dxe:ASPxSpinEdit ID="txtStorage" runat="server" /><vmps:Literal ID="lblStorageHelpText" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trMachineName" runat="server">
                                                        <td><dxe:ASPxTextBox ID="MachineName" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trDescription" runat="server">
                                                        <td><vmps:MemoEx ID="txtNotes" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trAssignTo" runat="server">
                                                        <td><vmps:Literal ID="lblAssignTo" runat="server" /></td>
                                                        <td><dxe:ASPxTextBox ID="txtAssignTo" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trProvisionInto" runat="server">
                                                        <td><dxe:ASPxComboBox ID="ProvisionInto" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trLocation" runat="server">
                                                        <td><vmps:Literal ID="lblLocation" runat="server" /></td>
                                                        <td>
                                                            <asp:UpdatePanel ID="LocationPanel" runat="server" UpdateMode="Conditional">
                                                                <ContentTemplate>
                                                                    <dxe:ASPxComboBox ID="ddlLocation" runat="server" />
                                                                    <dxe:ASPxTextBox ID="LocationMain" runat="server" />
                                                                </ContentTemplate>
                                                            </asp:UpdatePanel>
                                                        </td>
                                                    </tr>
                                                    <tr id="trRuntimeProperties" runat="server">
                                                        <td><uc:DynamicPropertyTable ID="RuntimePropertiesContainer" runat="server" /></td>
                                                    </tr>
                                                    <tr id="trRequestRow" runat="server">
                                                        <td><vmps:MemoEx ID="txtReason" runat="server" /></td>
                                                    </tr>
                                                </table>
                                            </ContentTemplate>
                                        </asp:UpdatePanel>
                                    </dxw:ContentControl>
                                </ContentCollection>
                            </dxtc:TabPage>
                            <dxtc:TabPage Name="Storage">
                                <ContentCollection>
                                    <dxw:ContentControl ID="ContentControl4" runat="server">
                                        <asp:PlaceHolder ID="StorageGridPanel" runat="server">
                                            <uc:StorageGrid ID="StorageGrid" runat="server" />
                                        </asp:PlaceHolder>
                                        <asp:PlaceHolder ID="StorageAmazonPanel" runat="server">
                                            <uc:EbsStorageGrid ID="EbsStorage" runat="server" />
                                        </asp:PlaceHolder>
                                    </dxw:ContentControl>
                                </ContentCollection>
                            </dxtc:TabPage>
                            <dxtc:TabPage Name="Network">
                                <ContentCollection>
                                    <dxw:ContentControl ID="ContentControl5" runat="server">
                                        <asp:UpdatePanel ID="NetworkPanel" runat="server">
                                            <ContentTemplate>
                                                <asp:PlaceHolder ID="VpcPanel" runat="server">
                                                    <dxe:ASPxComboBox ID="Subnet" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Subnet_SelectedIndexChanged" />
                                                    <dxe:ASPxTextBox ID="VPC" runat="server" />
                                                    <dxe:ASPxTextBox ID="SubnetLocation" runat="server" />
                                                </asp:PlaceHolder>
                                                <uc:ListBoxPicker ID="SecurityGroups" runat="server" />
                                            </ContentTemplate>
                                        </asp:UpdatePanel>
                                    </dxw:ContentControl>
                                </ContentCollection>
                            </dxtc:TabPage>
                            <dxtc:TabPage Name="Properties">
                                <ContentCollection>
                                    <dxw:ContentControl ID="ContentControl2" runat="server">
                                        <uc:PropertyBag ID="templatePropertyBag" runat="server" />
                                    </dxw:ContentControl>
                                </ContentCollection>
                            </dxtc:TabPage>
                            <dxtc:TabPage Name="Software">
                                <ContentCollection>
                                    <dxw:ContentControl ID="ContentControl3" runat="server">
                                        <asp:UpdatePanel ID="SoftwarePanel" runat="server">
                                            <ContentTemplate>
                                                <vmps:Literal ID="litAllSoftware" runat="server" />
                                                <asp:ListBox ID="listAllSoftware" runat="server" />
                                                <vmps:CoolButton ID="btnAddSoftware" runat="server" OnClick="btnAddSoftware_Click" />
                                                <vmps:CoolButton ID="btnRemoveSoftware" runat="server" OnClick="btnRemoveSoftware_Click" />
                                                <vmps:Literal ID="litSelectedSoftware" runat="server" />
                                                <asp:ListBox ID="listSelectedSoftware" runat="server" />
                                            </ContentTemplate>
                                        </asp:UpdatePanel>
                                    </dxw:ContentControl>
                                </ContentCollection>
                            </dxtc:TabPage>
                        </TabPages>
                    </dxtc:ASPxPageControl>
                </div>
            </ContentTemplate>
        </asp:UpdatePanel>
        <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnOK_Click" />
    </vmps:TopicPanel>
</asp:Content>
