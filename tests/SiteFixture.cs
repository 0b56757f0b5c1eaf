/*
 * Launches the site with bash on a free loopback port and waits until Start.aspx answers, so test
 * classes sharing the fixture get a ready client.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace ASPNETCrashCourse.Tests
{
	// Starts the site through start.sh on a free port and ends it by its process id.
	public class SiteFixture : IDisposable
	{
		public readonly HttpClient Client;
		private readonly Process site;

		public SiteFixture()
		{
			// Port 0 makes the OS pick a free port. The listener is stopped so the site can bind
			// that port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();

			var start = new ProcessStartInfo("bash", Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../start.sh")));
			start.Environment["PORT"] = port.ToString();
			start.Environment["LANG"] = "en_US.UTF-8";
			site = Process.Start(start);

			Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
			Client.BaseAddress = new Uri("http://127.0.0.1:" + port + "/");
			// It tries up to 120 times, 500 ms apart, which is about a minute, and stops early if
			// the process exits.
			for (int i = 0; i < 120 && !site.HasExited; i++)
			{
				try
				{
					// .Result wraps connection failures in an AggregateException, which is ignored
					// while the site is still starting.
					if (Client.GetAsync("Start.aspx").Result.IsSuccessStatusCode)
						return;
				}
				catch (AggregateException)
				{
				}
				Thread.Sleep(500);
			}
			// A throwing constructor leaves no object for anyone to dispose, so the process is
			// ended here.
			Dispose();
			throw new TimeoutException("The site did not answer on port " + port);
		}

		public void Dispose()
		{
			Client.Dispose();
			Process.Start("kill", site.Id.ToString()).WaitForExit();
			site.WaitForExit();
		}
	}
}
