<%@ Page Language="C#" Inherits="WellaNor.Web.ServiceUnreachable" %>
