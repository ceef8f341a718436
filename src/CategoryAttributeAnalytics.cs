using System.ComponentModel;
using System.Reflection;

namespace Infragistics.Controls.BarcodesDesign
{
	/// <summary>
	/// A property category that reports "Read &lt;type&gt; properties" the first time a designer
	/// reads it.
	/// </summary>
	internal class CategoryAttributeAnalytics : CategoryAttribute
	{
		private readonly Assembly _assembly;
		private readonly string _typeName;

		internal CategoryAttributeAnalytics(string category, Assembly assembly, string typeName)
			: base(category)
		{
			_assembly = assembly;
			_typeName = typeName;
		}

		/// <summary>
		/// Called once, on the first read of Category; the category stays the text given.
		/// </summary>
		protected override string GetLocalizedString(string value)
		{
			Utility.SendWebRequest(new RequestData(_assembly, "Read " + _typeName + " properties"));
			return value;
		}
	}
}
