<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="RadEditor.aspx.cs" Inherits="WebForms.Demo_3.RadEditor" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>RadEditor demo</title>
</head>
<body>
    <form id="form1" runat="server">
        <telerik:RadEditor ID="RadEditor1" runat="server">
            <Content><h1>RadEditor</h1><p>Edit this text.</p></Content>
        </telerik:RadEditor>
    </form>
</body>
</html>
