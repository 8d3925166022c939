<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Discovery.ComponentBlueprints" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:GridView ID="vmGrid" runat="server">
            <Columns>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>" FieldName="VirtualMachineName">
                    <DataItemTemplate>
                        <vmps:MultiMachineNode runat="server" OnInit="MultiMachineNode_Init" />
                        <dxe:ASPxComboBox ID="cmbBlueprint" runat="server" OnInit="cmbBlueprint_Init" OnLoad="cmbBlueprint_Load" />
                    </DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
