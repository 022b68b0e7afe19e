<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="SimpleDemo.aspx.cs" Inherits="WebForms.Demo_1.SimpleDemo" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>Simple demo: UpdatePanel</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server">
            <ContentTemplate>
                <asp:Button ID="UpdateButton" runat="server" Text="Update" OnClick="UpdateButton_Click" />
                <asp:Label ID="UpdateLabel" runat="server" Text="Not updated yet" />
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
