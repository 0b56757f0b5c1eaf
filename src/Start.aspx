<%@ Page Language="C#" AutoEventWireup="false" Inherits="ASPNETCrashCourse.Start" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<HTML>
	<HEAD>
		<title>Start</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<asp:TextBox id="ValueToPass" runat="server"></asp:TextBox>
			<asp:Button id="Button1" runat="server" Text="Pass the value"></asp:Button>
		</form>
	</body>
</HTML>
