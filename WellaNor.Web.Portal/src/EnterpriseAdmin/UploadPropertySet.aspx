<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.UploadPropertySet" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlTopic" runat="server">
        <vmps:ContentPanelHeaderLinkCell ID="lnkAdd" runat="server" />
        <vmps:Literal ID="lblUpload" runat="server" />
        <vmps:Literal ID="lblExistingSets" runat="server" />
        <vmps:GridView ID="propertySetGrid" runat="server" OnHtmlRowCreated="propertySetGrid_HtmlRowCreated">
            <Columns>
                <dxwgv:GridViewDataTextColumn FieldName="SetName">
                    <DataItemTemplate><dxm:ASPxMenu ID="mnuPropertySets" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
        <dxuc:ASPxUploadControl ID="uplSet" runat="server" />
        <vmps:Literal ID="lblUploadedSetName" runat="server" />
        <dxe:ASPxTextBox ID="txtUploadedSetName" runat="server" />
        <vmps:Literal ID="lblUploadedSetDescription" runat="server" />
        <dxe:ASPxTextBox ID="txtUploadedSetDescription" runat="server" />
        <vmps:Literal ID="infoLabel" runat="server" />
        <vmps:FormButtonBar ID="FormButtonBar1" runat="server" OnSubmit="btnOK_Click" />
    </vmps:TopicPanel>
</asp:Content>
