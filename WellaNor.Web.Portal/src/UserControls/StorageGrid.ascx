<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.StorageGrid" %>
<%@ Register TagPrefix="uc" TagName="PropertyBag" Src="~/UserControls/PropertyBag.ascx" %>
<div id="divHeader" runat="server">
    <vmps:Literal ID="lblAdd" runat="server" />
</div>
<vmps:GridView ID="storageGrid" runat="server" KeyFieldName="Id">
    <Columns>
        <dxwgv:GridViewCommandColumn Name="Command" NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
        <dxwgv:GridViewDataSpinEditColumn FieldName="Capacity" />
        <dxwgv:GridViewDataTextColumn FieldName="Device" />
        <dxwgv:GridViewDataTextColumn FieldName="Label" />
        <dxwgv:GridViewDataTextColumn FieldName="VolumeId" ReadOnly="true" />
        <dxwgv:GridViewDataTextColumn FieldName="StoragePath" ReadOnly="true" />
        <dxwgv:GridViewDataComboBoxColumn FieldName="StoragePolicy" />
        <dxwgv:GridViewDataTextColumn FieldName="Properties" ReadOnly="true">
            <DataItemTemplate><dxe:ASPxHyperLink ID="lnkProperties" runat="server" OnLoad="Properties_Load" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
    </Columns>
</vmps:GridView>
<asp:PlaceHolder ID="SummaryPanel" runat="server">
    <asp:Label ID="StorageGridSummary" runat="server" />
</asp:PlaceHolder>
<dxpc:ASPxPopupControl ID="propertiesPopup" runat="server" OnWindowCallback="Popup_WindowCallback">
    <ContentCollection>
        <dxpc:PopupControlContentControl runat="server">
            <vmps:Literal ID="IdNumber" runat="server" />
            <uc:PropertyBag ID="propBag" runat="server" />
        </dxpc:PopupControlContentControl>
    </ContentCollection>
</dxpc:ASPxPopupControl>
