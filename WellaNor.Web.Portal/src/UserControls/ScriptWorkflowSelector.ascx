<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.ScriptWorkflowSelector" %>
<vmps:Literal ID="lblScriptName" runat="server" />
<dxe:ASPxComboBox ID="ScriptName" runat="server" />
<span id="lblWorkflowName" runat="server"></span>
<dxe:ASPxTextBox ID="WorkflowName" runat="server" />
