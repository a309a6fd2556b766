<%@ Page Language="C#" Inherits="VLEDashboard.Default" %>
<asp:Label ID="wrapper" runat="server" />
