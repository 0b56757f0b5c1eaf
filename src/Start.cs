/*
 * Takes text from the ValueToPass box and, when Button1 is clicked, redirects the browser to
 * Second.aspx with that text URL-encoded in the TextBoxValue query parameter. The click is wired
 * by Button1's setter: assigning a button detaches Button1_Click from the old one and attaches it
 * to the new one.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASPNETCrashCourse
{
	public class Start : System.Web.UI.Page
	{
		public Start()
		{
			base.Init += new System.EventHandler(this.Page_Init);
			base.Load += new System.EventHandler(this.Page_Load);
		}

		private void Page_Init(object sender, EventArgs e)
		{
			InitializeComponent();
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		#region Web Form Designer generated code
		private object designerPlaceholderDeclaration;

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{    
		}
		#endregion

		protected virtual System.Web.UI.WebControls.Button Button1
		{
			get
			{
				return this._Button1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Unhooking first keeps a replaced button from still calling Button1_Click, and
				// reassigning the same button leaves one handler.
				if ((this._Button1 != null))
				{
					this._Button1.Click -= new System.EventHandler(this.Button1_Click);
				}
				this._Button1 = value;
				if ((this._Button1 != null))
				{
					this._Button1.Click += new System.EventHandler(this.Button1_Click);
				}
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox ValueToPass
		{
			get
			{
				return this._ValueToPass;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._ValueToPass != null))
				{
				}
				this._ValueToPass = value;
				if ((this._ValueToPass != null))
				{
				}
			}
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// UrlEncode keeps characters such as & or spaces from breaking the query string, so
			// "a&b" travels as a%26b; Redirect with a URL alone also ends the current response.
			Response.Redirect("Second.aspx?TextBoxValue=" + Server.UrlEncode(this.ValueToPass.Text));
		}
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private System.Web.UI.WebControls.Button _Button1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("ValueToPass")]
		private System.Web.UI.WebControls.TextBox _ValueToPass;
	}
}
