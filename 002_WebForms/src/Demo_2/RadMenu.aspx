<%@ Page Language="C#" AutoEventWireup="true" Inherits="WebForms.Demo_2.RadMenu" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>RadMenu demo</title>
</head>
<body>
    <form id="form1" runat="server">
        <telerik:RadMenu ID="TelerikRadMenu" runat="server">
            <Items>
                <telerik:RadMenuItem Text="Demos">
                    <Items>
                        <telerik:RadMenuItem Text="UpdatePanel" NavigateUrl="~/Demo_1/SimpleDemo.aspx" />
                        <telerik:RadMenuItem Text="RadMenu" NavigateUrl="~/Demo_2/RadMenu.aspx" />
                        <telerik:RadMenuItem Text="RadEditor" NavigateUrl="~/Demo_3/RadEditor.aspx" />
                        <telerik:RadMenuItem Text="RadGrid" NavigateUrl="~/Demo_4/RadGrid.aspx" />
                    </Items>
                </telerik:RadMenuItem>
            </Items>
        </telerik:RadMenu>
    </form>
</body>
</html>
