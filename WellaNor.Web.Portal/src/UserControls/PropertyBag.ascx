<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.PropertyBag" %>
<vmps:GridView ID="propertyGrid" runat="server">
    <Columns>
        <dxwgv:GridViewCommandColumn />
        <dxwgv:GridViewDataTextColumn FieldName="PropertyName" />
        <dxwgv:GridViewDataTextColumn FieldName="PropertyValue" />
    </Columns>
</vmps:GridView>
