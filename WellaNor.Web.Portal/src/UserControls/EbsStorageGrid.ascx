<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.EbsStorageGrid" %>
<div id="divHeader" runat="server">
    <vmps:Literal ID="lblAdd" runat="server" />
</div>
<vmps:GridView ID="storageGrid" runat="server" KeyFieldName="RowID">
    <Columns>
        <dxwgv:GridViewCommandColumn Name="CommandColumn" EditButton-Visible="true" DeleteButton-Visible="true">
            <CustomButtons><dxwgv:GridViewCommandColumnCustomButton ID="Delete" /></CustomButtons>
        </dxwgv:GridViewCommandColumn>
        <dxwgv:GridViewDataCheckColumn Name="Attached" FieldName="ToBeAttached" />
        <dxwgv:GridViewDataTextColumn FieldName="Name" />
        <dxwgv:GridViewDataTextColumn FieldName="VolumeId" ReadOnly="true" />
        <dxwgv:GridViewDataTextColumn FieldName="Device">
            <EditItemTemplate>
                <dxe:ASPxComboBox ID="DeviceEdit" runat="server" OnInit="DeviceEdit_Init" />
                <vmps:Literal ID="DeviceDisplay" runat="server" />
            </EditItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Size">
            <EditItemTemplate>
                <dxe:ASPxSpinEdit ID="SizeEdit" runat="server" OnInit="SizeEdit_Init" />
                <vmps:Literal ID="SizeDisplay" runat="server" />
            </EditItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Owner">
            <EditItemTemplate>
                <vmps:UserPicker ID="OwnerEdit" runat="server" OnInit="OwnerEdit_Init" />
                <vmps:Literal ID="OwnerDisplay" runat="server" />
            </EditItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Location" ReadOnly="true" />
        <dxwgv:GridViewDataTextColumn FieldName="Description" />
    </Columns>
</vmps:GridView>
<asp:Label ID="StorageTotals" runat="server" />
