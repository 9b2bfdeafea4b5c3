<%@ Page language="c#" Codebehind="WebForm1.cs" AutoEventWireup="false" Inherits="vbWebNamespaces.WebForm1" %>
<html>
  <body>
    <form id="Form1" method="post" runat="server">
    </form>
  </body>
</html>
