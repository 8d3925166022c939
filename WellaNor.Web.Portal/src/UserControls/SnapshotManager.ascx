<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.SnapshotManager" %>
<vmps:TopicPanel ID="MainTopicPanel" runat="server">
    <vmps:ContentPanelHeaderLinkCell ID="NewSnapshotLink" runat="server" />
    <dxwtl:ASPxTreeList ID="snapTree" runat="server" KeyFieldName="Id" ParentFieldName="Parent.Id" OnCustomCallback="SnapTree_Callback" OnHtmlRowPrepared="SnapTree_HtmlRowPrepared">
        <Columns>
            <dxwtl:TreeListDataColumn FieldName="Name">
                <DataCellTemplate><dxm:ASPxMenu ID="mnuSnapshotMenu" runat="server" /></DataCellTemplate>
            </dxwtl:TreeListDataColumn>
        </Columns>
    </dxwtl:ASPxTreeList>
</vmps:TopicPanel>
<dxpc:ASPxPopupControl ID="snapshotCreationPopup" runat="server">
    <FooterTemplate>
        <vmps:CoolButton ID="SM_BtnOK" runat="server" />
        <vmps:CoolButton ID="SM_BtnCancel" runat="server" />
        <asp:Image ID="sizeGrip" runat="server" />
    </FooterTemplate>
</dxpc:ASPxPopupControl>
