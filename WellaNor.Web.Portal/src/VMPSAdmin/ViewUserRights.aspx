<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.ViewUserRights" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <dxe:ASPxComboBox ID="cmbSearchText" runat="server" TextField="UserName" ValueField="UserID" />
    <vmps:CoolButton ID="CoolButton1" runat="server" OnClick="Search_Click" />
    <vmps:TopicPanel ID="pnlVMCount" runat="server" Visible="false">
        <vmps:Literal ID="lblVMCount" runat="server" />
    </vmps:TopicPanel>
    <vmps:TopicPanel ID="pnlGroupGrid" runat="server" Visible="false">
        <vmps:GridView ID="groupGrid" runat="server" KeyFieldName="ProvisioningGroupID" OnPreDataBinding="Grid_PreDataBinding" OnHtmlRowCreated="groupGrid_HtmlRowCreated" OnCustomColumnDisplayText="groupGrid_CustomDisplayText">
            <Columns>
                <dxwgv:GridViewDataTextColumn FieldName="ProvisioningGroupName">
                    <DataItemTemplate><vmps:Literal ID="lblGroupName" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
                <dxwgv:GridViewDataTextColumn FieldName="RoleName" />
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:TopicPanel ID="pnlTemplateGrid" runat="server" Visible="false">
        <vmps:GridView ID="templateGrid" runat="server" KeyFieldName="TemplateID" OnPreDataBinding="Grid_PreDataBinding" OnHtmlRowCreated="templateGrid_HtmlRowCreated">
            <Columns>
                <dxwgv:GridViewDataTextColumn FieldName="TemplateName">
                    <DataItemTemplate><vmps:Literal ID="lblTemplateName" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:TopicPanel ID="pnlRoleGrid" runat="server" Visible="false">
        <vmps:GridView ID="roleGrid" runat="server" OnPreDataBinding="Grid_PreDataBinding" OnHtmlRowCreated="roleGrid_HtmlRowCreated">
            <Columns>
                <dxwgv:GridViewDataTextColumn FieldName="AdminGroupName">
                    <DataItemTemplate><vmps:Literal ID="lblRoleName" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </vmps:TopicPanel>
    <vmps:ContentPanel ID="pnlNoInfo" runat="server" Visible="false" />
</asp:Content>
