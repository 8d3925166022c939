<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ComponentMachinesGrid" %>
<%@ Register TagPrefix="uc" TagName="PopupWindow" Src="~/UserControls/PopupWindow.ascx" %>
<div id="divHeader" runat="server">
    <vmps:Literal ID="lblAdd" runat="server" />
</div>
<vmps:GridView ID="componentMachinesGrid" runat="server" KeyFieldName="Id">
    <Columns>
        <dxwgv:GridViewCommandColumn Name="CommandColumn" EditButton-Visible="true" DeleteButton-Visible="true" />
        <dxwgv:GridViewDataTextColumn FieldName="Name" />
        <dxwgv:GridViewDataTextColumn FieldName="BlueprintName" ReadOnly="true" />
        <dxwgv:GridViewDataTextColumn Name="AssignBlueprint" FieldName="VirtualMachineTemplate">
            <DataItemTemplate><vmps:Literal ID="AssignBlueprintDisplay" runat="server" /></DataItemTemplate>
            <EditItemTemplate><dxe:ASPxComboBox ID="AssignBlueprintEdit" runat="server" OnInit="AssignBlueprintEdit_Init" /></EditItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataSpinEditColumn FieldName="MinimumInstances" />
        <dxwgv:GridViewDataSpinEditColumn FieldName="MaximumInstances" />
        <dxwgv:GridViewDataSpinEditColumn FieldName="StartupOrder" />
        <dxwgv:GridViewDataSpinEditColumn FieldName="ShutdownOrder" />
    </Columns>
</vmps:GridView>
<uc:PopupWindow ID="popupComponentMachines" runat="server" />
