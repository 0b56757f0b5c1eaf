/*
 * Shows on a page the text passed in the TextBoxValue query-string parameter. The Start page's
 * button redirects here with that parameter, Init runs an empty InitializeComponent, and Load
 * writes the HTML-encoded value into the Results label.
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
	public class Second : System.Web.UI.Page
	{
		public Second()
		{
			// Attaching in the constructor puts both handlers in place before the page raises Init
			// and Load.
			base.Load += new System.EventHandler(this.Page_Load);
			base.Init += new System.EventHandler(this.Page_Init);
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// HtmlEncode turns characters such as < and & into entities, so the text is shown
			// literally rather than read as markup.
			Results.Text = Server.HtmlEncode(Request.QueryString["TextBoxValue"]);
		}

		private void Page_Init(object sender, EventArgs e)
		{
			InitializeComponent();
		}

		#region Web Form Designer generated code
		private object designerPlaceholderDeclaration;

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{    
		}
		#endregion

		protected virtual System.Web.UI.WebControls.Label Label1
		{
			get
			{
				return this._Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Label1 != null))
				{
				}
				this._Label1 = value;
				if ((this._Label1 != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Results
		{
			get
			{
				return this._Results;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Results != null))
				{
				}
				this._Results = value;
				if ((this._Results != null))
				{
				}
			}
		}
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private System.Web.UI.WebControls.Label _Label1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Results")]
		private System.Web.UI.WebControls.Label _Results;
	}
}
