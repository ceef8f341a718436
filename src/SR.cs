using System.Resources;

namespace Infragistics.Controls.BarcodesDesign
{
	/// <summary>
	/// The design assembly's texts, read by name from its strings resource.
	/// </summary>
	internal static class SR
	{
		private static readonly ResourceManager _resources = new ResourceManager("Barcodes.Design.Strings", typeof(SR).Assembly);

		/// <summary>
		/// Returns the text of the given name, or null where the resource has no such entry.
		/// </summary>
		internal static string GetString(string name)
		{
			return _resources.GetString(name);
		}
	}
}
