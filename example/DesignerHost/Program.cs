/*
 * Acts as a minimal designer host. It finds the design assembly next to the barcode control
 * assembly, creates the metadata provider named by that assembly's ProvideMetadata attribute, and
 * prints each table type's toolbox state. Given a type name as the first argument, it then runs
 * that type's DefaultInitializer features, as a designer does when a control is added. Last, it
 * prints the type's public properties with the display name, category and description the table
 * gives them. The table is fetched once, and every later step queries it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Windows.Design;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;

namespace DesignerHost
{
	/// <summary>
	/// Does a designer host's part: loads the design assembly beside the control assembly, reads
	/// its attribute table and prints the toolbox; given a type's name, adds that control and
	/// prints its property grid. Run as devenv.exe it gets Visual Studio's rules.
	/// </summary>
	internal static class Program
	{
		private static int Main(string[] args)
		{
			Assembly controls = typeof(Infragistics.Controls.Barcodes.XamBarcode).Assembly;
			// The design assembly is found by file name beside the control assembly: a control
			// assembly named Foo gives Foo.Design.dll in the same folder.
			Assembly design = Assembly.LoadFrom(Path.Combine(Path.GetDirectoryName(controls.Location), controls.GetName().Name + ".Design.dll"));
			// First throws when the design assembly declares no ProvideMetadata attribute; where
			// it declares several, only the first provider is used.
			ProvideMetadataAttribute provide = design.GetCustomAttributes<ProvideMetadataAttribute>().First();
			AttributeTable table = ((IProvideAttributeTable)Activator.CreateInstance(provide.MetadataProviderType)).AttributeTable;

			foreach (Type type in table.AttributeTypes)
			{
				Attribute[] attributes = table.GetCustomAttributes(type).ToArray();
				// Every table type must carry a ToolboxBrowsableAttribute or First throws; the
				// toolbox category is optional and left out of the line when absent.
				ToolboxBrowsableAttribute browsable = attributes.OfType<ToolboxBrowsableAttribute>().First();
				ToolboxCategoryAttribute category = attributes.OfType<ToolboxCategoryAttribute>().FirstOrDefault();
				Console.WriteLine("{0}: {1}{2}{3}", type.FullName, browsable.Browsable ? "shown" : "hidden",
					browsable.Behavior == null ? "" : " (" + browsable.Behavior + ")",
					category == null ? "" : ", toolbox category \"" + category.CategoryPath + "\"");
			}
			if (args.Length == 0)
			{
				return 0;
			}

			// Matches the short, case-sensitive type name; the first match wins, and the program
			// exits with 1 when none matches.
			Type control = table.AttributeTypes.FirstOrDefault(type => type.Name == args[0]);
			if (control == null)
			{
				Console.Error.WriteLine("No such type in the attribute table: " + args[0]);
				return 1;
			}
			foreach (FeatureAttribute feature in table.GetCustomAttributes(control).OfType<FeatureAttribute>())
			{
				// Only providers deriving from DefaultInitializer are run. The ModelItem wraps
				// just the type, so no control instance is ever created.
				if (typeof(DefaultInitializer).IsAssignableFrom(feature.FeatureProviderType))
				{
					((DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType)).InitializeDefaults(new ModelItem(control));
				}
			}
			Console.WriteLine();
			Console.WriteLine("Properties of " + control.Name + ":");
			foreach (PropertyInfo property in control.GetProperties())
			{
				// A property with no table entry gets an empty list, so its line falls back to the
				// property name, "no category" and an empty description.
				Attribute[] attributes = table.GetCustomAttributes(control, property.Name).ToArray();
				DisplayNameAttribute displayName = attributes.OfType<DisplayNameAttribute>().FirstOrDefault();
				CategoryAttribute category = attributes.OfType<CategoryAttribute>().FirstOrDefault();
				DescriptionAttribute description = attributes.OfType<DescriptionAttribute>().FirstOrDefault();
				// CategoryAttribute localizes its text on the first read of Category. For
				// CategoryAttributeAnalytics, that first read is what sends the "Read ...
				// properties" usage request.
				Console.WriteLine("  {0} [{1}]: {2}", displayName == null ? property.Name : displayName.DisplayName,
					category == null ? "no category" : category.Category, description == null ? "" : description.Description);
			}
			return 0;
		}
	}
}
