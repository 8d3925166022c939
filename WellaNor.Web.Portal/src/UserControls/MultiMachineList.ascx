<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.MultiMachineList" %>
<vmps:MultiSelectComboBox ID="lstVMs" runat="server" />
