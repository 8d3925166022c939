<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.EnterpriseAdmin.GroupInfo" %>
<%@ Register TagPrefix="uc" TagName="VMTemplateGrid" Src="~/UserControls/VMTemplateGrid.ascx" %>
<%@ Register TagPrefix="uc" TagName="VirtualMachineGrid" Src="~/UserControls/VirtualMachineGrid.ascx" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:Literal ID="lblConfirm" runat="server" />
    <div id="divReservations" runat="server">
        <vmps:Literal ID="lblReservations" runat="server" />
        <vmps:GridView ID="reservationGridControl" runat="server" OnPreDataBinding="ReservationGrid_PreDataBinding" OnHtmlRowCreated="ReservationGrid_HtmlRowCreated">
            <Columns>
                <dxwgv:GridViewDataTextColumn FieldName="HostReservationName">
                    <DataItemTemplate><dxm:ASPxMenu ID="mnuReservation" runat="server" /></DataItemTemplate>
                </dxwgv:GridViewDataTextColumn>
            </Columns>
        </vmps:GridView>
    </div>
    <div id="divVMTemplates" runat="server">
        <vmps:Literal ID="lblVMTemplates" runat="server" />
        <uc:VMTemplateGrid ID="vmTemplateGridControl" runat="server" />
    </div>
    <div id="divVirtualMachines" runat="server">
        <vmps:Literal ID="lblVirtualMachines" runat="server" />
        <uc:VirtualMachineGrid ID="vmGridControl" runat="server" />
    </div>
    <vmps:CoolButton ID="btnOK" runat="server" OnClick="btnOK_Click" />
</asp:Content>
