<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.VpcGrid" %>
<%@ Register TagPrefix="uc" TagName="ListBoxPicker" Src="~/UserControls/ListBoxPicker.ascx" %>
<vmps:GridView ID="vpcGrid" runat="server" KeyFieldName="Id" OnRowValidating="Grid_RowValidating" OnRowUpdating="Grid_RowUpdating"
    OnRowDeleting="Grid_RowDeleting" OnCommandButtonInitialize="Grid_CommandButtonInitialize">
    <Columns>
        <dxwgv:GridViewCommandColumn EditButton-Visible="true" DeleteButton-Visible="true" />
        <dxwgv:GridViewDataTextColumn Caption="<%$ Resources:Titles,VPC %>" FieldName="Name" />
    </Columns>
    <Templates>
        <EditForm>
            <vmps:Literal ID="Name" runat="server" OnInit="Name_Init" />
            <uc:ListBoxPicker ID="Subnets" runat="server" OnInit="Subnets_Init" />
            <uc:ListBoxPicker ID="SecurityGroups" runat="server" OnInit="SecurityGroups_Init" />
            <dxcp:ASPxCallbackPanel ID="LoadBalancersPanel" runat="server" OnInit="LoadBalancersPanel_Init">
                <uc:ListBoxPicker ID="LoadBalancers" runat="server" OnInit="LoadBalancers_Init" />
            </dxcp:ASPxCallbackPanel>
        </EditForm>
    </Templates>
</vmps:GridView>
