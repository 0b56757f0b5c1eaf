/*
 * Integration tests that drive the running site over HTTP with the shared client from SiteFixture.
 * Form tests go through PostBack, which sends back a page's hidden inputs along with the test's
 * fields, so the server treats the post as a submission of that page.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Xunit;

namespace ASPNETCrashCourse.Tests
{
	public class PageTests : IClassFixture<SiteFixture>
	{
		private readonly HttpClient client;

		public PageTests(SiteFixture site)
		{
			client = site.Client;
		}

		// GETs the page, then posts its form back with the hidden fields it was given and the values.
		private async Task<HttpResponseMessage> PostBack(string page, Dictionary<string, string> values)
		{
			string html = await client.GetStringAsync(page);
			// Only matches hidden inputs whose attributes come in the order type, name, id, value.
			// Each decoded value is stored in the caller's dictionary and replaces a key of the
			// same name.
			foreach (Match hidden in Regex.Matches(html, "<input type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\""))
				values[hidden.Groups[1].Value] = WebUtility.HtmlDecode(hidden.Groups[2].Value);
			return await client.PostAsync(page, new FormUrlEncodedContent(values));
		}

		[Fact]
		public async Task StartRedirectsTheValueToSecond()
		{
			var response = await PostBack("Start.aspx", new Dictionary<string, string> { ["ValueToPass"] = "Tom & Jerry", ["Button1"] = "Pass the value" });
			// Found is visible only because SiteFixture's client does not follow redirects.
			Assert.Equal(HttpStatusCode.Found, response.StatusCode);
			// The query carries the value form-encoded, with spaces as + and & as %26.
			Assert.EndsWith("Second.aspx?TextBoxValue=Tom+%26+Jerry", response.Headers.Location.OriginalString);
		}

		[Fact]
		public async Task SecondShowsTheValueHtmlEncoded()
		{
			string html = await client.GetStringAsync("Second.aspx?TextBoxValue=Tom+%26+Jerry+%222%22");
			// The query decodes to Tom & Jerry "2", so the span must carry & and the quotes as
			// entities.
			Assert.Contains("<span id=\"Results\">Tom &amp; Jerry &quot;2&quot;</span>", html);
		}

		[Fact]
		public async Task WebForm1ComputesTheInvestment()
		{
			var response = await PostBack("WebForm1.aspx", new Dictionary<string, string> { ["StartValue"] = "1000", ["Rate"] = "10", ["Duration"] = "12", ["Button1"] = "Calculate" });
			// $1,105.17 equals 1000 × e^0.1 rounded to cents.
			Assert.Contains("<span id=\"Results\">The investment, after 12 months, will be worth: $1,105.17</span>", await response.Content.ReadAsStringAsync());
		}

		[Fact]
		public async Task WebForm1AsksForNumbersOnAnEmptyAmount()
		{
			var response = await PostBack("WebForm1.aspx", new Dictionary<string, string> { ["StartValue"] = "", ["Rate"] = "10", ["Duration"] = "12", ["Button1"] = "Calculate" });
			Assert.Equal(HttpStatusCode.OK, response.StatusCode);
			Assert.Contains("<span id=\"Results\">Please enter a number in each of the three fields.</span>", await response.Content.ReadAsStringAsync());
		}
	}
}
