<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.NetworkGrid" %>
<div id="divHeader" runat="server">
    <vmps:Literal ID="lblAdd" runat="server" />
</div>
<vmps:GridView ID="networkGrid" runat="server" KeyFieldName="Id">
    <Columns>
        <dxwgv:GridViewCommandColumn Name="Command" NewButton-Visible="true" EditButton-Visible="true" DeleteButton-Visible="true" />
        <dxwgv:GridViewDataComboBoxColumn FieldName="Name" />
    </Columns>
</vmps:GridView>
