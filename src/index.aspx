<%@ Page Language="C#" AutoEventWireup="true" CodeFile="index.aspx.cs" Inherits="index" %>
<!DOCTYPE html>
<html>
<head><title>General Manager</title></head>
<body><a href="login.aspx">Login</a></body>
</html>
