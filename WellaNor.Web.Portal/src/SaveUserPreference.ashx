<%@ WebHandler Language="C#" Class="WellaNor.Web.Handlers.UserPreferenceHandler" %>
