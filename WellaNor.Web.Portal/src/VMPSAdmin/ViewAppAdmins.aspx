<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ViewAppAdmins" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlAccounts" runat="server">
        <vmps:GridView ID="accountGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding" OnHtmlRowCreated="accountGrid_HtmlRowCreated">
            <Columns>
                <dxwgv:GridViewDataTextColumn>
                    <DataItemTemplate><dxm:ASPxMenu ID="mnuGroup" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
