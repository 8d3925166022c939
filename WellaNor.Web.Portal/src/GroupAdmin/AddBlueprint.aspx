<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.GroupAdmin.AddBlueprint" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlShowBlueprints" runat="server">
        <asp:UpdatePanel ID="updatePanel" runat="server">
            <ContentTemplate>
                <vmps:GridView ID="allBlueprintsGrid" runat="server" KeyFieldName="VirtualMachineTemplateID" OnPreDataBinding="allBlueprintsGrid_PreDataBinding">
                    <Columns>
                        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,VMTemplateName %>" FieldName="VirtualMachineTemplateName" />
                    </Columns>
                </vmps:GridView>
            </ContentTemplate>
        </asp:UpdatePanel>
    </vmps:TopicPanel>
</asp:Content>
