<%@ WebHandler Language="C#" Class="WellaNor.Web.GetPleaseWaitMessage" %>
