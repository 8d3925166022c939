<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ReclamationRequestGrid" %>
<vmps:GridView ID="reclamationRequestGrid" runat="server" OnPreDataBinding="RequestGrid_PreDataBinding" OnHtmlRowCreated="RequestGrid_HtmlRowCreated">
    <Columns>
        <dxwgv:GridViewDataTextColumn FieldName="VirtualMachine.VirtualMachineName">
            <DataItemTemplate><vmps:VirtualMachineMenu ID="mnuActions" runat="server" OnAddLeadingItems="mnuActions_AddLeadingItems" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
    </Columns>
</vmps:GridView>
