<%@ Control Language="C#" Inherits="WellaNor.Web.UserControls.EbsStorageGrid" %>
