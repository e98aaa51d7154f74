<%@ Application Inherits="ChartGrouping.MvcApplication" Language="C#" %>
