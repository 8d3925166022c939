<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.EditGlobalProperties" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:GridView ID="propertyGrid" runat="server" KeyFieldName="Id">
        <Columns>
            <dxwgv:GridViewCommandColumn EditButton-Visible="true" />
            <dxwgv:GridViewDataTextColumn FieldName="Value" />
        </Columns>
    </vmps:GridView>
</asp:Content>
