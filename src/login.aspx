<%@ Page Language="C#" AutoEventWireup="true" CodeFile="login.aspx.cs" Inherits="login" %>
<!DOCTYPE html>
<html>
<head><title>Login</title></head>
<body>
<form runat="server">
<label>Username <input id="txtusername" type="text" runat="server" /></label>
<label>Password <input id="txtpass" type="password" runat="server" /></label>
<input id="btnsubmit" type="submit" value="Login" runat="server" onserverclick="btnsubmit_Click" />
<span id="lblerror" runat="server"></span>
</form>
</body>
</html>
