// Stand-in for the usage service: listens on the address given as its argument and prints one
// line per usage request with its product, version and action.
using System;
using System.Net;

namespace UsageService
{
	internal static class Program
	{
		private static void Main(string[] args)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(args.Length > 0 ? args[0] : "http://127.0.0.1:8765/");
			listener.Start();
			Console.WriteLine("Listening on " + string.Join(", ", listener.Prefixes));
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				Console.WriteLine("product={0} version={1} action={2}", context.Request.QueryString["product"], context.Request.QueryString["version"], context.Request.QueryString["action"]);
				context.Response.StatusCode = 200;
				context.Response.Close();
			}
		}
	}
}
