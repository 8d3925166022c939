<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.SnapshotManager" %>
<%@ Register TagPrefix="uc" TagName="SnapshotManager" Src="~/UserControls/SnapshotManager.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <uc:SnapshotManager ID="snapshotManager" runat="server" />
</asp:Content>
