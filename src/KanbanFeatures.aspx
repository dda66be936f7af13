<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="KanbanFeatures.aspx.cs" Inherits="SyncfusionASPNETApplication21.KanbanFeatures" %>
<%@ Register Src="~/ViewSwitcher.ascx" TagPrefix="uc" TagName="ViewSwitcher" %>
<!DOCTYPE html>
<html>
<body>
    <form runat="server">
        <ej:Kanban ID="Kanban" runat="server" />
        <uc:ViewSwitcher runat="server" />
    </form>
</body>
</html>
