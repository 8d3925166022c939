<%@ Page Language="C#" MasterPageFile="~/MasterPages/DefaultMasterPage.Master" Inherits="WellaNor.Web.Leases.Dashboard" %>
<asp:Content ContentPlaceHolderID="MainContentPlaceHolder" runat="server">
    <vmps:TopicPanel ID="pnlDashboard" runat="server">
        <dxtc:ASPxPageControl ID="DashboardPager" runat="server">
            <TabPages>
                <dxtc:TabPage Name="MyMachines">
                    <ContentCollection>
                        <dxw:ContentControl ID="ContentControl1" runat="server">
                            <dxchartsui:WebChartControl ID="chartMyVmsByState" runat="server" />
                            <dxchartsui:WebChartControl ID="chartMyVmsByTemplate" runat="server" />
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
                <dxtc:TabPage Name="GroupMachines">
                    <ContentCollection>
                        <dxw:ContentControl ID="ContentControl2" runat="server">
                            <dxchartsui:WebChartControl ID="chartGroupVmsByState" runat="server" />
                            <dxchartsui:WebChartControl ID="chartGroupVmsByProvisioningGroup" runat="server" />
                            <dxchartsui:WebChartControl ID="chartGroupVmsByTemplate" runat="server" />
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
                <dxtc:TabPage Name="EnterpriseMachines">
                    <ContentCollection>
                        <dxw:ContentControl ID="ContentControl3" runat="server">
                            <vmps:ContentPanel ID="ContentPanel2" runat="server">
                                <dxchartsui:WebChartControl ID="chartEnterpriseVmsByState" runat="server" />
                            </vmps:ContentPanel>
                            <vmps:ContentPanel ID="ContentPanel3" runat="server">
                                <dxchartsui:WebChartControl ID="chartEnterpriseVmsByProvisioningGroup" runat="server" />
                            </vmps:ContentPanel>
                            <vmps:ContentPanel ID="ContentPanel4" runat="server">
                                <dxchartsui:WebChartControl ID="chartEnterpriseVmsByTemplate" runat="server" />
                            </vmps:ContentPanel>
                            <vmps:ContentPanel ID="ContentPanel1" runat="server">
                                <dxchartsui:WebChartControl ID="chartEnterpriseVmsByReservation" runat="server" />
                            </vmps:ContentPanel>
                        </dxw:ContentControl>
                    </ContentCollection>
                </dxtc:TabPage>
            </TabPages>
        </dxtc:ASPxPageControl>
    </vmps:TopicPanel>
</asp:Content>
