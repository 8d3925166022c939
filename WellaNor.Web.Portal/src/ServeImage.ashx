<%@ WebHandler Language="C#" Class="WellaNor.Web.ServeImage" %>
