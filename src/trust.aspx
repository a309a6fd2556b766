<%@ Page Language="C#" Inherits="VLEDashboard.trust" %>
<asp:Label ID="wrapper" runat="server" />
