<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.VMTemplateGrid" %>
<vmps:GridView ID="templateGrid" runat="server" KeyFieldName="VirtualMachineTemplateID" OnPreDataBinding="templateGrid_PreDataBinding" OnHtmlRowCreated="templateGrid_HtmlRowCreated">
    <Columns>
        <dxwgv:GridViewDataTextColumn FieldName="VirtualMachineTemplateName">
            <DataItemTemplate><dxm:ASPxMenu ID="mnuTemplate" runat="server" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
        <dxwgv:GridViewDataTextColumn FieldName="Status">
            <DataItemTemplate><vmps:Literal ID="lblStatus" runat="server" /></DataItemTemplate>
        </dxwgv:GridViewDataTextColumn>
    </Columns>
</vmps:GridView>
