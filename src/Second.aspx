<%@ Page Language="C#" AutoEventWireup="false" Inherits="ASPNETCrashCourse.Second" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<HTML>
	<HEAD>
		<title>Second</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:Label id="Label1" runat="server">The value passed:</asp:Label>
			<asp:Label id="Results" runat="server"></asp:Label>
		</form>
	</body>
</HTML>
