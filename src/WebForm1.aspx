<%@ Page Language="C#" AutoEventWireup="false" Inherits="ASPNETCrashCourse.WebForm1" %>
<!DOCTYPE HTML PUBLIC "-//W3C//DTD HTML 4.0 Transitional//EN">
<HTML>
	<HEAD>
		<title>WebForm1</title>
	</HEAD>
	<body>
		<form id="Form1" method="post" runat="server">
			<p><asp:Label id="Label1" runat="server">Investment calculator</asp:Label></p>
			<p><asp:Label id="Label2" runat="server">Amount:</asp:Label>
				<asp:TextBox id="StartValue" runat="server"></asp:TextBox></p>
			<p><asp:Label id="Label3" runat="server">Yearly rate:</asp:Label>
				<asp:TextBox id="Rate" runat="server"></asp:TextBox>
				<asp:Label id="Label4" runat="server">%</asp:Label></p>
			<p><asp:Label id="Label5" runat="server">Duration:</asp:Label>
				<asp:TextBox id="Duration" runat="server"></asp:TextBox>
				<asp:Label id="Label6" runat="server">months</asp:Label></p>
			<p><asp:Button id="Button1" runat="server" Text="Calculate"></asp:Button></p>
			<p><asp:Label id="Label7" runat="server">Result:</asp:Label>
				<asp:Label id="Results" runat="server"></asp:Label></p>
		</form>
	</body>
</HTML>
