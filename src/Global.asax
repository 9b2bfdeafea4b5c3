<%@ Application Codebehind="Global.cs" Inherits="vbWebNamespaces.Global" %>
