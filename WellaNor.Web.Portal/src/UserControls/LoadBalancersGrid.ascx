<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.LoadBalancersGrid" %>
<vmps:GridView ID="lbGrid" runat="server" KeyFieldName="Id" OnPreDataBinding="Grid_PreDataBinding" OnCommandButtonInitialize="Grid_CommandButtonInitialize">
    <Columns>
        <dxwgv:GridViewCommandColumn Name="Select" ShowSelectCheckbox="true" />
        <dxwgv:GridViewDataTextColumn FieldName="Name">
            <DataItemTemplate><vmps:Literal runat="server" OnLoad="Name_Load" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Id">
            <DataItemTemplate><dxe:ASPxImage runat="server" OnLoad="Details_Load" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
    </Columns>
</vmps:GridView>
<dxpc:ASPxPopupControl ID="LoadBalancerPopup" runat="server" />
