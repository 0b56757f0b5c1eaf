/*
 * Computes the future value of an investment with continuous compounding. Button1's setter
 * attaches Button1_Click to whichever button is assigned. The handler reads the StartValue, Rate
 * and Duration boxes, converts each to double, applies start × e^(rate/100 × months/12) and writes
 * a sentence with the months and the currency-formatted result into Results. Page_Init only calls
 * an empty InitializeComponent and Page_Load does nothing, so all work happens on the click
 * postback.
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
	public class WebForm1 : System.Web.UI.Page
	{
		public WebForm1()
		{
			// Attaching in the constructor puts both handlers in place before the page raises Init
			// and then Load.
			base.Init += new System.EventHandler(this.Page_Init);
			base.Load += new System.EventHandler(this.Page_Load);
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
		}

		private void Page_Init(object sender, EventArgs e)
		{
			InitializeComponent();
		}

		#region Web Form Designer generated code
		private object designerPlaceholderDeclaration;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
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
			// Synchronized makes this setter hold a lock on the page instance while it stores the
			// control; the other control setters follow the same pattern.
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

		protected virtual System.Web.UI.WebControls.Label Label2
		{
			get
			{
				return this._Label2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Label2 != null))
				{
				}
				this._Label2 = value;
				if ((this._Label2 != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label3
		{
			get
			{
				return this._Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Label3 != null))
				{
				}
				this._Label3 = value;
				if ((this._Label3 != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox Rate
		{
			get
			{
				return this._Rate;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Rate != null))
				{
				}
				this._Rate = value;
				if ((this._Rate != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label4
		{
			get
			{
				return this._Label4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Label4 != null))
				{
				}
				this._Label4 = value;
				if ((this._Label4 != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label5
		{
			get
			{
				return this._Label5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Label5 != null))
				{
				}
				this._Label5 = value;
				if ((this._Label5 != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label6
		{
			get
			{
				return this._Label6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Label6 != null))
				{
				}
				this._Label6 = value;
				if ((this._Label6 != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.TextBox Duration
		{
			get
			{
				return this._Duration;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Duration != null))
				{
				}
				this._Duration = value;
				if ((this._Duration != null))
				{
				}
			}
		}

		protected virtual System.Web.UI.WebControls.Label Label7
		{
			get
			{
				return this._Label7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._Label7 != null))
				{
				}
				this._Label7 = value;
				if ((this._Label7 != null))
				{
				}
			}
		}

		/// <summary>
		/// Results is the only label the code writes to, showing either the computed sentence or
		/// the input prompt.
		/// </summary>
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

		/// <summary>
		/// This is the only setter that does more than store the control; it is how the click
		/// handler gets connected, since InitializeComponent adds none.
		/// </summary>
		protected virtual System.Web.UI.WebControls.Button Button1
		{
			get
			{
				return this._Button1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				// Detaching from the old button before attaching to the new one means a reassigned
				// button never raises Button1_Click twice or from a stale control.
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

		protected virtual System.Web.UI.WebControls.TextBox StartValue
		{
			get
			{
				return this._StartValue;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if ((this._StartValue != null))
				{
				}
				this._StartValue = value;
				if ((this._StartValue != null))
				{
				}
			}
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// DoubleType.FromString throws InvalidCastException for text that is not a number,
				// such as an empty box or "abc", which the catch below turns into a prompt.
				double StartAmount = Microsoft.VisualBasic.CompilerServices.DoubleType.FromString(this.StartValue.Text);
				double YieldRate = Microsoft.VisualBasic.CompilerServices.DoubleType.FromString(this.Rate.Text);
				double Months = Microsoft.VisualBasic.CompilerServices.DoubleType.FromString(this.Duration.Text);
				// Rate is a yearly percentage and Duration is in months: for 1000, 5 and 12 the
				// exponent is 0.05 × 1 = 0.05 and the result is about 1051.27; with 24 months it
				// is 0.1, giving about 1105.17. Zero months leaves the start amount unchanged, and
				// a negative rate gives less than the start amount.
				double FinalValue = StartAmount * Math.Exp(YieldRate / 100d * (Months / 12d));
				// Months is echoed back as converted, so 1.5 is shown as 1.5 rather than rounded,
				// and FormatCurrency applies the current regional currency format to the result.
				this.Results.Text = "The investment, after " + Microsoft.VisualBasic.CompilerServices.StringType.FromDouble(Months) + " months, will be worth: " + Microsoft.VisualBasic.Strings.FormatCurrency(FinalValue);
			}
			catch (InvalidCastException)
			{
				// Only conversion failures land here; any other exception from the handler is not
				// caught.
				this.Results.Text = "Please enter a number in each of the three fields.";
			}
		}
		/// <summary>
		/// Backing fields for the control properties; AccessedThroughProperty names the property
		/// that wraps each one.
		/// </summary>
		[System.Runtime.CompilerServices.AccessedThroughProperty("Duration")]
		private System.Web.UI.WebControls.TextBox _Duration;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label6")]
		private System.Web.UI.WebControls.Label _Label6;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label5")]
		private System.Web.UI.WebControls.Label _Label5;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private System.Web.UI.WebControls.Button _Button1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("StartValue")]
		private System.Web.UI.WebControls.TextBox _StartValue;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label4")]
		private System.Web.UI.WebControls.Label _Label4;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label7")]
		private System.Web.UI.WebControls.Label _Label7;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
		private System.Web.UI.WebControls.Label _Label2;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private System.Web.UI.WebControls.Label _Label1;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Label3")]
		private System.Web.UI.WebControls.Label _Label3;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Results")]
		private System.Web.UI.WebControls.Label _Results;
		[System.Runtime.CompilerServices.AccessedThroughProperty("Rate")]
		private System.Web.UI.WebControls.TextBox _Rate;
	}
}
