<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.HostStoragePathSelector" %>
<div id="divHeader" runat="server">
    <vmps:Literal ID="lblAdd" runat="server" />
</div>
<asp:Literal ID="litError" runat="server" />
<vmps:GridView ID="StorageSelectionGrid" runat="server" KeyFieldName="HostToStorageID" OnHtmlRowCreated="Grid_RowCreated">
    <Columns>
        <dxwgv:GridViewDataTextColumn FieldName="StoragePath">
            <DataItemTemplate>
                <dxe:ASPxCheckBox ID="CheckSelected" runat="server" />
                <asp:HiddenField ID="HiddenHostToStorageID" runat="server" />
                <asp:HiddenField ID="HiddenHostReservationToStorageID" runat="server" />
            </DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn Name="Free" FieldName="FreeGB" />
        <dxwgv:GridViewDataTextColumn FieldName="StorageReservedByCurrentReservation">
            <DataItemTemplate><vmps:Spinner ID="SpinStorageResByCurReservation" runat="server" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Priority">
            <DataItemTemplate><dxe:ASPxSpinEdit ID="SpinPriority" runat="server" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Disabled">
            <DataItemTemplate><dxe:ASPxCheckBox ID="CheckDisabled" runat="server" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn Name="Endpoint" FieldName="ManagementEndpointId">
            <DataItemTemplate><dxe:ASPxComboBox ID="cmbEndpoint" runat="server" TextField="Text" ValueField="Value" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
    </Columns>
</vmps:GridView>
