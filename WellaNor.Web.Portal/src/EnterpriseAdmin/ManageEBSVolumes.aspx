<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.ManageEBSVolumes" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlVolumes" runat="server">
        <vmps:ContentPanelHeaderGridColumnSelectorCell ID="mnuColumnSelector" runat="server" GridViewID="volumesGrid" />
        <vmps:GridView ID="volumesGrid" runat="server" KeyFieldName="Id" OnCustomButtonInitialize="Grid_CustomButtonInitialize">
            <Columns>
                <dxwgv:GridViewCommandColumn>
                    <CustomButtons>
                        <dxwgv:GridViewCommandColumnCustomButton ID="Edit" />
                        <dxwgv:GridViewCommandColumnCustomButton ID="Delete" />
                    </CustomButtons>
                </dxwgv:GridViewCommandColumn>
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,Name %>" FieldName="Name" />
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,VolumeID %>" FieldName="AmazonEbsVolumeId" />
            </Columns>
            <Templates>
                <EditForm><vmps:UserPicker ID="OwnerEdit" runat="server" OnInit="OwnerEdit_Init" /></EditForm>
            </Templates>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
