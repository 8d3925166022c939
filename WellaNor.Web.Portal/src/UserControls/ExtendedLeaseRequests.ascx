<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ExtendedLeaseRequests" %>
<vmps:TopicPanel ID="pnlRequests" runat="server">
    <vmps:GridView ID="requestGrid" runat="server" KeyFieldName="RequestID" OnHtmlRowCreated="requestGrid_HtmlRowCreated">
        <Columns>
            <dxwgv:GridViewDataTextColumn FieldName="RequestID">
                <DataItemTemplate><dxm:ASPxMenu ID="mnuReservation" runat="server" /><asp:HiddenField ID="hdID" runat="server" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn FieldName="CompleteDate">
                <DataItemTemplate><vmps:DateTimeEdit ID="txtProposedDate" runat="server" OnInit="ProposedDate_Init" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
            <dxwgv:GridViewDataTextColumn FieldName="RequestTypeID">
                <DataItemTemplate><dxe:ASPxComboBox ID="cbApprove" runat="server" OnInit="Approve_Init" /></DataItemTemplate>
            </dxwgv:GridViewDataTextColumn>
        </Columns>
    </vmps:GridView>
    <div id="divButtons" runat="server">
        <vmps:FormButtonBar ID="buttonBar" runat="server" OnSubmit="btnSubmit_Click" />
    </div>
</vmps:TopicPanel>
