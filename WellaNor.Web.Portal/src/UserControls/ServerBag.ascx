<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ServerBag" %>
<asp:UpdatePanel ID="UpdatePanel" runat="server">
    <ContentTemplate>
        <div id="divHeader" runat="server">
            <vmps:Literal ID="lblAdd" runat="server" />
        </div>
        <dxpc:ASPxPopupControl ID="ASPxPopupControl1" runat="server" />
        <vmps:GridView ID="serverGrid" runat="server" KeyFieldName="VirtualMachineID" OnRowDeleting="serverGrid_RowDeleting" OnCommandButtonInitialize="Grid_CommandButtonInitialize">
            <Columns>
                <dxwgv:GridViewCommandColumn Name="Command" DeleteButton-Visible="true" />
                <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,MachineName %>" FieldName="VirtualMachineName" />
            </Columns>
        </vmps:GridView>
    </ContentTemplate>
</asp:UpdatePanel>
