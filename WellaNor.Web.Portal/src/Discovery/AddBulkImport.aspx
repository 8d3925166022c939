<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Discovery.AddBulkImport" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="ImportTopicPanel" runat="server">
        <vmps:Literal ID="Literal1" runat="server" />
        <dxe:ASPxTextBox ID="txtName" runat="server" />
        <dxuc:ASPxUploadControl ID="txtUpload" runat="server" />
        <vmps:Literal ID="Literal2" runat="server" />
        <vmps:DateTimeEdit ID="RequestDate" runat="server" />
        <vmps:Literal ID="Literal3" runat="server" />
        <dxe:ASPxSpinEdit ID="txtDelay" runat="server" />
        <vmps:HelpButton ID="DelayHelpButton" runat="server" />
        <vmps:Literal ID="Literal4" runat="server" />
        <dxe:ASPxSpinEdit ID="txtBatchSize" runat="server" />
        <vmps:HelpButton ID="BatchSizeButton" runat="server" />
        <asp:CheckBox ID="chkIgnoreRegisteredMachines" runat="server" />
        <asp:CheckBox ID="chkSkipUserValidation" runat="server" />
        <asp:CheckBox ID="chkValidateOnly" runat="server" />
    </vmps:TopicPanel>
    <vmps:FormButtonBar ID="OKButton" runat="server" OnSubmit="OKButton_Click" />
</asp:Content>
