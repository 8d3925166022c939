<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.DataCollectionPanel" %>
<%@ Register TagPrefix="uc" TagName="OnOffOption" Src="~/UserControls/OnOffOption.ascx" %>
<asp:UpdatePanel ID="updatePanel" runat="server">
    <ContentTemplate>
        <vmps:TopicPanel ID="TopicPanel" runat="server">
            <vmps:Literal ID="LastCompleted" runat="server" />
            <vmps:Literal ID="Status" runat="server" />
            <uc:OnOffOption ID="DataCollectionEnabled" runat="server" />
            <vmps:Literal ID="FrequencyLiteral" runat="server" />
            <dxe:ASPxSpinEdit ID="Frequency" runat="server" />
            <vmps:Literal ID="FrequencyText" runat="server" />
            <dxe:ASPxButton ID="StartNow" runat="server" />
        </vmps:TopicPanel>
    </ContentTemplate>
</asp:UpdatePanel>
