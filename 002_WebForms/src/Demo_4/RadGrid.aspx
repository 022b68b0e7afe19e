<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="RadGrid.aspx.cs" Inherits="WebForms.Demo_4.RadGrid" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>RadGrid demo</title>
</head>
<body>
    <form id="form1" runat="server">
        <telerik:RadGrid ID="TelerikRadGrid" runat="server" DataKeyNames="CustomerID"
            OnNeedDataSource="TelerikRadGrid_NeedDataSource" OnUpdateCommand="TelerikRadGrid_UpdateCommand"
            OnInsertCommand="TelerikRadGrid_InsertCommand" OnDeleteCommand="TelerikRadGrid_DeleteCommand" />
    </form>
</body>
</html>
