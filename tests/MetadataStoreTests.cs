/*
 * Checks the design assembly's metadata the way a host would: each test finds the provider through
 * the assembly's ProvideMetadata attribute and reads its attribute table. The tests cover the
 * toolbox state of all 23 table types, the Visual Studio branch of the private toolbox-attribute
 * factory, the property texts taken from resources, and usage reporting. Usage reporting is tested
 * by pointing BARCODES_USAGE_URL at an HttpListener on a free loopback port. Every test that sets
 * that variable clears it in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Xunit;

// The usage address is a process-wide environment variable, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Barcodes.Design.Tests
{
	public class MetadataStoreTests
	{
		/// <summary>
		/// These ten types must be shown under "Barcodes", and the two in SupportingControls under
		/// "Barcodes Supporting Controls"; every other table type must be hidden and have no
		/// category.
		/// </summary>
		private static readonly string[] Controls = { "XamInterleaved2Of5Barcode", "XamGs1DataBarBarcode", "XamPdf417Barcode", "XamRoyalMailBarcode", "XamQRCodeBarcode", "XamMaxiCodeBarcode", "XamEanUpcBarcode", "XamCode39Barcode", "XamCode128Barcode", "XamIntelligentMailBarcode" };

		private static readonly string[] SupportingControls = { "BarcodeGrid", "MaxiCodeModulesPanel" };

		/// <summary>
		/// Finds the provider through the design assembly's ProvideMetadata attribute, as a designer host does.
		/// </summary>
		private static IProvideAttributeTable FindProvider()
		{
			// Single fails when the assembly declares no ProvideMetadata attribute or more than
			// one.
			Type providerType = Assembly.Load("Barcodes.Design").GetCustomAttributes<ProvideMetadataAttribute>().Single().MetadataProviderType;
			return (IProvideAttributeTable)Activator.CreateInstance(providerType);
		}

		private static int FreePort()
		{
			// Port 0 lets the system choose a free port. The probe is stopped at once so that the
			// HttpListener can bind that port.
			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		/// <summary>
		/// Answers usage requests until count have come, and returns their queries.
		/// </summary>
		private static List<NameValueCollection> Receive(HttpListener listener, int count)
		{
			List<NameValueCollection> queries = new List<NameValueCollection>();
			while (queries.Count < count)
			{
				// Waits at most ten seconds for each request; if none arrives, the assertion fails
				// and ends the test instead of letting it hang.
				IAsyncResult pending = listener.BeginGetContext(null, null);
				Assert.True(pending.AsyncWaitHandle.WaitOne(10000), "no usage request came");
				HttpListenerContext context = listener.EndGetContext(pending);
				queries.Add(context.Request.QueryString);
				context.Response.Close();
			}
			return queries;
		}

		[Fact]
		public void ToolboxShowsTheControlsOutsideVisualStudio()
		{
			AttributeTable table = FindProvider().AttributeTable;
			// 23 types: the 10 Controls plus the 2 SupportingControls are shown, and the remaining
			// 11 are hidden.
			Assert.Equal(23, table.AttributeTypes.Count());
			foreach (Type type in table.AttributeTypes)
			{
				string expected = Controls.Contains(type.Name) ? "Barcodes" : SupportingControls.Contains(type.Name) ? "Barcodes Supporting Controls" : null;
				Attribute[] attributes = table.GetCustomAttributes(type).ToArray();
				ToolboxBrowsableAttribute browsable = attributes.OfType<ToolboxBrowsableAttribute>().Single();
				ToolboxCategoryAttribute category = attributes.OfType<ToolboxCategoryAttribute>().SingleOrDefault();
				Assert.True((expected != null) == browsable.Browsable, type.Name);
				// A null Behavior means the shared Yes or No instance was used, which is the rule
				// outside Visual Studio.
				Assert.Null(browsable.Behavior);
				Assert.Equal(expected, category == null ? null : category.CategoryPath);
			}
		}

		[Fact]
		public void VisualStudioRulesUseTheDesignersBehaviorEnum()
		{
			MethodInfo construct = FindProvider().GetType().GetMethod("ConstructToolboxBrowsableAttribute", BindingFlags.NonPublic | BindingFlags.Static);
			// Only the second, third and fifth arguments vary; the first is fixed to true and the
			// fourth to false.
			Func<bool, bool, bool, ToolboxBrowsableAttribute> build = (supportsBehavior, hide, shouldAddIfNotVS) => (ToolboxBrowsableAttribute)construct.Invoke(null, new object[] { true, supportsBehavior, hide, false, shouldAddIfNotVS });
			Assert.Equal(ToolboxBrowsableBehavior.AddedByDefault, build(true, false, false).Behavior);
			Assert.Equal(ToolboxBrowsableBehavior.Disabled, build(true, true, true).Behavior);
			// Without behavior support, a hidden type gets the very No instance; Assert.Same
			// checks reference identity, not equality.
			Assert.Same(ToolboxBrowsableAttribute.No, build(false, true, true));
		}

		[Fact]
		public void PropertyGridTextsComeFromTheStringsResource()
		{
			AttributeTable table = FindProvider().AttributeTable;
			Type qrCode = table.AttributeTypes.Single(type => type.Name == "XamQRCodeBarcode");
			Attribute[] attributes = table.GetCustomAttributes(qrCode, "ErrorCorrectionLevel").ToArray();
			Assert.Equal("Gets or sets how much of the symbol can be damaged and still be read.", attributes.OfType<DescriptionAttribute>().Single().Description);
			Assert.Equal("ErrorCorrectionLevel", attributes.OfType<DisplayNameAttribute>().Single().DisplayName);
			Assert.Equal("QR Code", attributes.OfType<CategoryAttribute>().Single().Category);
			foreach (Type type in table.AttributeTypes)
			{
				foreach (PropertyInfo property in type.GetProperties())
				{
					// Every public property of every table type needs exactly one non-empty
					// description. Single throws when a property has none or has two.
					Assert.False(string.IsNullOrEmpty(table.GetCustomAttributes(type, property.Name).OfType<DescriptionAttribute>().Single().Description), type.Name + "." + property.Name);
				}
			}
		}

		[Fact]
		public void DesignerUsageIsReportedToTheUsageService()
		{
			string address = "http://127.0.0.1:" + FreePort() + "/";
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add(address);
			listener.Start();
			// The listener is started before the variable is set, so no request can find the port
			// closed.
			Environment.SetEnvironmentVariable("BARCODES_USAGE_URL", address);
			try
			{
				AttributeTable table = FindProvider().AttributeTable;
				Type qrCode = table.AttributeTypes.Single(type => type.Name == "XamQRCodeBarcode");
				// This first read of Category sends the "Read XamQRCodeBarcode properties"
				// request, and the initializer below sends "Create XamQRCodeBarcode".
				Assert.Equal("QR Code", table.GetCustomAttributes(qrCode, "SizeVersion").OfType<CategoryAttribute>().Single().Category);
				FeatureAttribute feature = table.GetCustomAttributes(qrCode).OfType<FeatureAttribute>().Single();
				((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(qrCode));

				List<NameValueCollection> queries = Receive(listener, 3);
				// Each request is sent on its own thread, so requests arrive in any order; sorting
				// with the ordinal comparer makes the comparison independent of that order.
				Assert.Equal(new[] { "Create XamQRCodeBarcode", "Read XamQRCodeBarcode properties", "Read attributes" }, queries.Select(query => query["action"]).OrderBy(action => action, StringComparer.Ordinal));
				AssemblyName controls = qrCode.Assembly.GetName();
				// Every request must carry the control assembly's name and version, not those of
				// the design assembly.
				Assert.All(queries, query => Assert.Equal(controls.Name + " " + controls.Version, query["product"] + " " + query["version"]));
			}
			finally
			{
				Environment.SetEnvironmentVariable("BARCODES_USAGE_URL", null);
				listener.Close();
			}
		}

		[Fact]
		public void TableIsReadWithoutAUsageService()
		{
			Assert.Equal(23, FindProvider().AttributeTable.AttributeTypes.Count());
			// Nothing listens on this port. The send failure happens on the sender's own thread
			// and is ignored, so reading the table still yields 23 types.
			Environment.SetEnvironmentVariable("BARCODES_USAGE_URL", "http://127.0.0.1:" + FreePort() + "/");
			try
			{
				Assert.Equal(23, FindProvider().AttributeTable.AttributeTypes.Count());
			}
			finally
			{
				Environment.SetEnvironmentVariable("BARCODES_USAGE_URL", null);
			}
		}
	}
}
