using System;
using System.Net;
using System.Reflection;
using System.Threading;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace Infragistics.Controls.BarcodesDesign
{
	/// <summary>
	/// What one usage request carries: the assembly's name and version, and the action.
	/// </summary>
	internal class RequestData
	{
		internal RequestData(Assembly assembly, string action)
		{
			AssemblyName name = assembly.GetName();
			Product = name.Name;
			Version = name.Version.ToString();
			Action = action;
		}

		internal string Product { get; private set; }

		internal string Version { get; private set; }

		internal string Action { get; private set; }
	}

	/// <summary>
	/// Reports designer usage to the usage service.
	/// </summary>
	internal static class Utility
	{
		/// <summary>
		/// Sends the request to the address in BARCODES_USAGE_URL, read at each send; nothing is
		/// sent where it is unset or empty. The request runs on a foreground thread of its own,
		/// so the designer never waits for it and a host that exits at once still delivers it.
		/// Failures are ignored.
		/// </summary>
		internal static void SendWebRequest(RequestData data)
		{
			string url = Environment.GetEnvironmentVariable("BARCODES_USAGE_URL");
			if (string.IsNullOrEmpty(url))
			{
				return;
			}
			url += "?product=" + Uri.EscapeDataString(data.Product) + "&version=" + Uri.EscapeDataString(data.Version) + "&action=" + Uri.EscapeDataString(data.Action);
			new Thread(() =>
			{
				try
				{
					HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
					request.Timeout = 5000;
					request.GetResponse().Close();
				}
				catch (Exception)
				{
					// An unreachable usage service never disturbs the designer.
				}
			}).Start();
		}

		/// <summary>
		/// Registers the initializer that reports when a designer adds the type to a design surface.
		/// </summary>
		internal static void AddTelemetryAttributes(AttributeTableBuilder builder, Type type)
		{
			builder.AddCustomAttributes(type, new FeatureAttribute(typeof(TelemetryInitializer)));
		}
	}

	/// <summary>
	/// Run by a designer when it adds a tracked control; reports "Create &lt;type&gt;".
	/// </summary>
	internal class TelemetryInitializer : DefaultInitializer
	{
		public override void InitializeDefaults(ModelItem item)
		{
			Utility.SendWebRequest(new RequestData(item.ItemType.Assembly, "Create " + item.ItemType.Name));
		}
	}
}
