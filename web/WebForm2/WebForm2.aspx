<%@ Page Language="C#" Inherits="WebForm2.TWebForm2" %>
<html>
<head><title>WebForm2</title></head>
<body>
<form runat="server">
<asp:Label id="Label1" runat="server" Text="Vote results" />
<asp:Table id="Table1" runat="server" GridLines="Both">
<asp:TableRow><asp:TableCell Text="Language" /><asp:TableCell Text="Votes" /><asp:TableCell Text="Share" /></asp:TableRow>
<asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
<asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
<asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
<asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
<asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
<asp:TableRow><asp:TableCell /><asp:TableCell /><asp:TableCell /></asp:TableRow>
</asp:Table>
</form>
</body>
</html>
