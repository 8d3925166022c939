<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ExpiredMachines" %>
<vmps:ContentPanel ID="pnlExpiringVms" runat="server">
    <vmps:ContentPanelHeaderCell ID="ContentPanelHeaderCell1" runat="server">
        <vmps:Literal ID="Literal1" runat="server" />
        <dxe:ASPxComboBox ID="cmbExpirationTime" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Time_SelectedIndexChanged">
            <Items>
                <dxe:ListEditItem Text="1" Value="1" />
                <dxe:ListEditItem Text="7" Value="7" />
                <dxe:ListEditItem Text="14" Value="14" />
                <dxe:ListEditItem Text="30" Value="30" />
                <dxe:ListEditItem Text="60" Value="60" />
            </Items>
        </dxe:ASPxComboBox>
    </vmps:ContentPanelHeaderCell>
    <vmps:ContentPanelHeaderGridExportCell ID="mnuExpiringVMExport" runat="server" GridViewID="expiringGrid" />
    <vmps:GridView ID="expiringGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding" OnHtmlRowCreated="expiringGrid_HtmlRowCreated">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="MachineName">
                <DataItemTemplate><vmps:Literal ID="lnkMachineName" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
</vmps:ContentPanel>
