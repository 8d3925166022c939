<%@ WebHandler Language="C#" Class="WellaNor.Web.SessionKeepAlive" %>
