<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.VirtualMachineGrid" %>
<asp:UpdatePanel ID="updatePanel" runat="server" />
<vmps:ProxyTemplate ID="titleTemplate" runat="server">
    <vmps:Literal ID="btnSelectAll" runat="server" />
    <vmps:Literal ID="btnUnSelectAll" runat="server" />
    <vmps:Placeholder ID="pnlExcluded" runat="server">
        <vmps:Literal ID="Literal5" runat="server" />
        <vmps:Literal ID="hdrExcludedCount" runat="server" />
    </vmps:Placeholder>
</vmps:ProxyTemplate>
<vmps:GridViewEx ID="machineGrid" runat="server" EnableServerSidePaging="true" KeyFieldName="VirtualMachineID" OnInitFilter="machineGrid_InitFilter" OnHtmlRowCreated="machineGrid_HtmlRowCreated">
    <Columns>
        <dxwgv:GridViewCommandColumn Name="Checkbox" ShowSelectCheckbox="true" />
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>" Name="MachineName" FieldName="VirtualMachineExt.MachineName">
            <DataItemTemplate>
                <vmps:VirtualMachineMenu ID="mnuMachineName" runat="server" OnAddStockItems="mnuMachine_AddStockItems" OnAddTrailingItems="mnuMachine_AddTrailingItems" />
                <asp:Label ID="lblStatus" runat="server" />
                <a id="btnStart" runat="server"></a>
                <a id="btnStop" runat="server"></a>
            </DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Owner %>" Name="Owner" FieldName="VirtualMachineExt.UserName" />
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,SourceVMTemplate %>" Name="SourceVMTemplate" FieldName="VirtualMachineExt.BlueprintName" />
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Group %>" Name="Group" FieldName="VirtualMachineExt.GroupName" />
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Reservation %>" Name="Reservation" FieldName="VirtualMachineExt.ReservationName" />
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Description %>" Name="Description" FieldName="Description" UnboundType="String" />
        <dxwgv:GridViewDataTextColumn Name="Notes" FieldName="Notes" />
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,ExpirationDate %>" Name="ExpirationDate" FieldName="Expires">
            <DataItemTemplate><vmps:Literal ID="lblExpires" runat="server" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,DestructionDate %>" Name="DestructionDate" FieldName="VirtualMachineExt.DestructionDate">
            <DataItemTemplate><vmps:Literal ID="lblDestroyed" runat="server" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
    </Columns>
</vmps:GridViewEx>
<dxpg:ASPxPager ID="aspxPager" runat="server" />
<asp:UpdateProgress ID="updateProgress" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
