<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.VMPSAdmin.EditKeyPairs" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="TopicPanel1" runat="server">
        <vmps:GridView ID="keyPairGrid" runat="server" KeyFieldName="Id" OnInitNewRow="Grid_InitNewRow" OnRowValidating="Grid_RowValidating" OnRowInserting="Grid_RowInserting" OnRowUpdating="Grid_RowUpdating" OnRowDeleting="Grid_RowDeleting" OnCommandButtonInitialize="Grid_CommandButtonInitialize">
            <Columns>
                <dxwgv:GridViewCommandColumn EditButton-Visible="true" NewButton-Visible="true" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn FieldName="Name" />
                <dxwgv:GridViewDataTextColumn>
                    <DataItemTemplate>
                        <vmps:Literal ID="SecretKeyLabel" runat="server" OnInit="SecretKeyLabel_Init" />
                        <asp:HyperLink ID="Export" runat="server" OnInit="Export_Init" />
                    </DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
            <Templates>
                <EditForm>
                    <table>
                        <tr><td id="NameRow" runat="server"><vmps:Literal ID="NameLabel" runat="server" OnInit="NameLabel_Init" /><vmps:Literal ID="Name" runat="server" OnInit="Name_Init" /><dxe:ASPxTextBox ID="NameEdit" runat="server" OnInit="NameEdit_Init" /></td></tr>
                        <tr><td id="HostRow" runat="server"><vmps:Literal ID="HostLabel" runat="server" OnInit="HostLabel_Init" /><vmps:Literal ID="Host" runat="server" OnInit="Host_Init" /><dxe:ASPxComboBox ID="HostEdit" runat="server" TextField="HostName" ValueField="HostID" OnInit="HostEdit_Init" /></td></tr>
                    </table>
                    <asp:PlaceHolder ID="SecretKeyPanel" runat="server">
                        <dxe:ASPxMemo ID="SecretKey" runat="server" OnInit="SecretKey_Init" />
                        <dxuc:ASPxUploadControl ID="Uploader" runat="server" OnFileUploadComplete="Uploader_FileUploadComplete" />
                    </asp:PlaceHolder>
                </EditForm>
            </Templates>
        </vmps:GridView>
    </vmps:TopicPanel>
</asp:Content>
