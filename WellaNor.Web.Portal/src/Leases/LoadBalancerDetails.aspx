<%@ Page Language="C#" MasterPageFile="~/MasterPages/RootMasterPage.Master" Inherits="WellaNor.Web.Leases.LoadBalancerDetails" %>
<asp:Content ContentPlaceHolderID="MasterContent" runat="server">
    <vmps:Literal ID="Status" runat="server" />
    <vmps:Literal ID="PortConfigurations" runat="server" />
    <vmps:Literal ID="Locations" runat="server" />
    <vmps:SectionHeader ID="SectionHeader1" runat="server" />
    <vmps:Literal ID="PingTarget" runat="server" />
    <vmps:Literal ID="Timeout" runat="server" />
    <vmps:Literal ID="Interval" runat="server" />
    <vmps:Literal ID="UnhealthyThreshold" runat="server" />
    <vmps:Literal ID="HealthyThreshold" runat="server" />
    <asp:PlaceHolder ID="InstanceInfo" runat="server" Visible="false">
        <vmps:Literal ID="InstanceStatus" runat="server" />
        <vmps:Literal ID="InstanceMessage" runat="server" />
    </asp:PlaceHolder>
</asp:Content>
