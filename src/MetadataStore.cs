/*
 * Builds the design-time attribute table that a XAML designer host reads for the barcode control
 * assembly. The assembly-level ProvideMetadata attribute points the host at MetadataStore, and its
 * AttributeTable getter walks a fixed list of type names in that assembly. For each type,
 * ConstructToolboxBrowsableAttribute picks a toolbox visibility attribute, and some types also get
 * a toolbox category and a Utility.AddTelemetryAttributes call. Named properties then get
 * description, display-name and, for most types, category attributes. Visibility depends on
 * whether the current process's main module is devenv.exe and whether the design assembly exports
 * a ToolboxBrowsableBehavior type, found once by reflection into a static field.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Media;
using Microsoft.Windows.Design.Metadata;
using Infragistics.Controls.Barcodes;
using Infragistics.Controls;

using Tools = Microsoft.Windows.Design;

[assembly: ProvideMetadata(typeof(Infragistics.Controls.BarcodesDesign.MetadataStore))]

namespace Infragistics.Controls.BarcodesDesign
{
	/// <summary>
	/// The designer host creates this class because of the ProvideMetadata attribute above and then
	/// reads AttributeTable. The class keeps no instance state and nothing is cached, so every read
	/// of the property builds a fresh builder and a fresh table.
	/// </summary>
	internal class MetadataStore : Microsoft.Windows.Design.Metadata.IProvideAttributeTable
	{		
		/// <summary>
		/// Found by simple name among the exported types of the design assembly that defines
		/// ToolboxBrowsableAttribute, so the code needs no compile-time reference to that enum.
		/// FirstOrDefault yields null when no exported type has the name; the getter turns that
		/// null into supportsToolboxBrowsableBehavior = false, so Enum.ToObject is not reached with
		/// a null type. If several exported types shared the name, the first in GetExportedTypes
		/// order would be used.
		/// </summary>
		internal static Type ToolboxBrowsableBehaviorType = System.Linq.Enumerable.FirstOrDefault(typeof(Tools.ToolboxBrowsableAttribute).Assembly.GetExportedTypes(), type => type.Name == "ToolboxBrowsableBehavior");

		// Values:
		// AddedByDefault = 0, 
		// CanBeAdded = 1, 
		// Disabled = 2
		private static byte 
			_toolBoxBrowsableBehavior_AddedByDefault = 0,
			_toolBoxBrowsableBehavior_CanBeAdded = 1, 
			_toolBoxBrowsableBehavior_Disabled = 2;
		
		

		/// <summary>
		/// Picks one type's toolbox visibility from a decision table. Inside devenv.exe with the
		/// behavior enum present: hidden and manually addable gives CanBeAdded, hidden alone gives
		/// Disabled, otherwise AddedByDefault. Inside devenv.exe without the enum: hidden gives
		/// ToolboxBrowsableAttribute.No, otherwise Yes. Outside devenv.exe only shouldAddIfNotVS
		/// counts, giving Yes or No whatever hideFromToolbox says. couldBeAddedToToolboxManually is
		/// read only in the first branch, and shouldAddIfNotVS only in the last.
		/// </summary>
		private static Attribute ConstructToolboxBrowsableAttribute(bool isVS, bool supportsToolboxBrowsableBehavior, bool hideFromToolbox, bool couldBeAddedToToolboxManually, bool shouldAddIfNotVS)
		{
			Attribute toolboxBrowsableAttribute = null;
			// Typed as object because the enum type is known only at run time; it holds the boxed
			// enum value for the reflective constructor call below.
			object toolBoxBrowsableBehaviour = null;
			// Both flags are needed here: without the reflected type, Enum.ToObject would be
			// handed null, and outside devenv.exe the last branch decides from shouldAddIfNotVS
			// instead.
			if (supportsToolboxBrowsableBehavior && isVS) 
			{
				// CanBeAdded
				if (hideFromToolbox && couldBeAddedToToolboxManually)
				{
					// Enum.ToObject converts the byte field into a boxed value of the reflected
					// enum type. The value 1 is the one the field comment lists as CanBeAdded, so
					// this depends on the enum's numeric values matching that list.
					toolBoxBrowsableBehaviour = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_CanBeAdded);
				}
				// Disabled
				else if (hideFromToolbox)
				{
					// Example: XamGridBarcode passes hideFromToolbox true and
					// couldBeAddedToToolboxManually false. Inside devenv.exe with the enum present
					// it lands here and gets the value 2, which the field comment lists as
					// Disabled.
					toolBoxBrowsableBehaviour = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_Disabled);
				}
				// AddedByDefault
				else 
				{
					// Example: XamQRCodeBarcode passes hideFromToolbox false. Inside devenv.exe
					// with the enum present it gets the value 0, which the field comment lists as
					// AddedByDefault.
					toolBoxBrowsableBehaviour = Enum.ToObject(ToolboxBrowsableBehaviorType, _toolBoxBrowsableBehavior_AddedByDefault);
				}
				// If we've created instance of ToolBoxBrowsableBehavior
				if (toolBoxBrowsableBehaviour != null)
				{
					// Activator.CreateInstance chooses the ToolboxBrowsableAttribute constructor
					// whose parameter accepts the boxed enum value, so the code needs no
					// compile-time reference to that constructor. It throws if no matching
					// constructor exists.
					toolboxBrowsableAttribute = (Attribute)Activator.CreateInstance(typeof(Tools.ToolboxBrowsableAttribute), toolBoxBrowsableBehaviour);
				}
			}
			else if (isVS)
			{
				// Visual Studio
				toolboxBrowsableAttribute = hideFromToolbox ? Tools.ToolboxBrowsableAttribute.No : Tools.ToolboxBrowsableAttribute.Yes;
			}
			else 
			{
				// Outside devenv.exe, hideFromToolbox is ignored. Example: BarcodeGrid passes
				// hideFromToolbox true, but shouldAddIfNotVS is true when the
				// BarcodesSupportingControlsAssetLibrary resource string is non-empty. Another
				// host then gets Yes, while devenv.exe gets Disabled or No.
				toolboxBrowsableAttribute = shouldAddIfNotVS ? Tools.ToolboxBrowsableAttribute.Yes : Tools.ToolboxBrowsableAttribute.No;
			}
			// Each of the three branches assigns the attribute, so the getter puts the result
			// straight into its attribute arrays.
			return toolboxBrowsableAttribute;
		}

		/// <summary>
		/// The host reads this property to get the metadata. The process check, the reflection flag
		/// and all builder entries are redone on every read.
		/// </summary>
		public Microsoft.Windows.Design.Metadata.AttributeTable AttributeTable
		{
			get
			{
				bool isVS;
				// The Process from GetCurrentProcess is disposed when the using block ends. isVS
				// is declared outside the block so that its value outlives the disposal.
				using (System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess())
				{
					// string.Equals(string) compares ordinally and case-sensitively against the
					// main module's file name. Any other name sends every type into the
					// shouldAddIfNotVS branch of ConstructToolboxBrowsableAttribute.
					isVS = process.MainModule.ModuleName.Equals("devenv.exe");
				}
				// Computed once per read from the static lookup and passed unchanged to every
				// ConstructToolboxBrowsableAttribute call below.
				bool supportsToolboxBrowsableBehavior = ToolboxBrowsableBehaviorType != null;

				// Collects every class-level and member-level attribute added below; CreateTable
				// at the end turns the collection into the table handed to the host.
				Microsoft.Windows.Design.Metadata.AttributeTableBuilder builder = new Microsoft.Windows.Design.Metadata.AttributeTableBuilder();
				// typeof(XamBarcode) is used here only to reach the assembly. The variable then
				// serves as a cursor: each block of AddCustomAttributes calls applies to whatever
				// type the most recent GetType assignment produced. Moving a property line into
				// another block would attach it to that other type.
				Type xamBarcodeType = typeof(global::Infragistics.Controls.Barcodes.XamBarcode);
				System.Reflection.Assembly assembly = xamBarcodeType.Assembly;

				// Reused for every type; each ConstructToolboxBrowsableAttribute call replaces the
				// previous value before it goes into that type's attribute array.
				Attribute toolboxBrowserableAttribute = null;

				// Called once per read, before any type is handled, with the barcode assembly and
				// a fixed label string.
				Utility.SendWebRequest(new RequestData(assembly, "Read attributes"));

				// Each type is resolved as namespace prefix plus simple name through
				// Assembly.GetType(string), which returns null rather than throwing when no type
				// has that full name.
				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamInterleaved2Of5Barcode");

				// Visible-barcode pattern, repeated for each barcode type that gets a toolbox
				// category. hideFromToolbox false gives AddedByDefault or Yes inside devenv.exe.
				// Outside it, the type is Yes only when the BarcodesAssetLibrary resource string
				// is non-empty, and that same string becomes the category on the next line.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				// The types given a ToolboxCategoryAttribute in this getter are the visible
				// barcode types plus the two supporting controls BarcodeGrid and
				// MaxiCodeModulesPanel.
				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				// Receives the same builder and the current type, after the type's class-level
				// attributes and before its member entries.
				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				// Member pattern used throughout. The description comes from the resource key
				// TypeName_PropertyName_Property, and the display name is the literal property
				// name. CategoryAttributeAnalytics gets the TypeName_Properties resource string
				// together with the assembly and the type name. The member is named only by this
				// string, so renaming the property on the control means renaming it here.
				builder.AddCustomAttributes(xamBarcodeType, "ShouldGenerateChecksum", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamInterleaved2Of5Barcode_ShouldGenerateChecksum_Property")), new System.ComponentModel.DisplayNameAttribute("ShouldGenerateChecksum"), new CategoryAttributeAnalytics(SR.GetString("XamInterleaved2Of5Barcode_Properties"), assembly, "XamInterleaved2Of5Barcode") });

				// ShowText is registered separately under several barcode types; each block uses
				// its own type-prefixed resource keys and category arguments.
				builder.AddCustomAttributes(xamBarcodeType, "ShowText", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamInterleaved2Of5Barcode_ShowText_Property")), new System.ComponentModel.DisplayNameAttribute("ShowText"), new CategoryAttributeAnalytics(SR.GetString("XamInterleaved2Of5Barcode_Properties"), assembly, "XamInterleaved2Of5Barcode") });

				// Hidden pattern: hideFromToolbox true and shouldAddIfNotVS false. devenv.exe
				// gives Disabled or No, every other host gives No, and no toolbox category is
				// added.
				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamGridBarcode");

				// !string.IsNullOrEmpty("") evaluates to false, so shouldAddIfNotVS is false for
				// every call written this way.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });

				// Though hidden from the toolbox, XamGridBarcode still gets the telemetry call and
				// categorized property metadata.
				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				// Three XamGridBarcode properties follow, all under the XamGridBarcode_Properties
				// category string.
				builder.AddCustomAttributes(xamBarcodeType, "BarsFillMode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamGridBarcode_BarsFillMode_Property")), new System.ComponentModel.DisplayNameAttribute("BarsFillMode"), new CategoryAttributeAnalytics(SR.GetString("XamGridBarcode_Properties"), assembly, "XamGridBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "WidthToHeightRatio", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamGridBarcode_WidthToHeightRatio_Property")), new System.ComponentModel.DisplayNameAttribute("WidthToHeightRatio"), new CategoryAttributeAnalytics(SR.GetString("XamGridBarcode_Properties"), assembly, "XamGridBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "XDimension", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamGridBarcode_XDimension_Property")), new System.ComponentModel.DisplayNameAttribute("XDimension"), new CategoryAttributeAnalytics(SR.GetString("XamGridBarcode_Properties"), assembly, "XamGridBarcode") });

				// Looked up again by name: the same type whose typeof supplied the assembly. It is
				// hidden like XamGridBarcode but still gets telemetry and property entries.
				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamBarcode");

				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				// The four XamBarcode properties share the XamBarcode_Properties category string.
				builder.AddCustomAttributes(xamBarcodeType, "IsValid", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamBarcode_IsValid_Property")), new System.ComponentModel.DisplayNameAttribute("IsValid"), new CategoryAttributeAnalytics(SR.GetString("XamBarcode_Properties"), assembly, "XamBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "Data", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamBarcode_Data_Property")), new System.ComponentModel.DisplayNameAttribute("Data"), new CategoryAttributeAnalytics(SR.GetString("XamBarcode_Properties"), assembly, "XamBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ErrorMessageText", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamBarcode_ErrorMessageText_Property")), new System.ComponentModel.DisplayNameAttribute("ErrorMessageText"), new CategoryAttributeAnalytics(SR.GetString("XamBarcode_Properties"), assembly, "XamBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "Stretch", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamBarcode_Stretch_Property")), new System.ComponentModel.DisplayNameAttribute("Stretch"), new CategoryAttributeAnalytics(SR.GetString("XamBarcode_Properties"), assembly, "XamBarcode") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamGs1DataBarBarcode");

				// Same visible pattern as XamInterleaved2Of5Barcode: in-toolbox inside devenv.exe
				// and gated by the BarcodesAssetLibrary string elsewhere.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "CodeType", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamGs1DataBarBarcode_CodeType_Property")), new System.ComponentModel.DisplayNameAttribute("CodeType"), new CategoryAttributeAnalytics(SR.GetString("XamGs1DataBarBarcode_Properties"), assembly, "XamGs1DataBarBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ShowText", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamGs1DataBarBarcode_ShowText_Property")), new System.ComponentModel.DisplayNameAttribute("ShowText"), new CategoryAttributeAnalytics(SR.GetString("XamGs1DataBarBarcode_Properties"), assembly, "XamGs1DataBarBarcode") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamPdf417Barcode");

				// XamPdf417Barcode follows the visible pattern and then registers six properties,
				// the longest list of any type except XamQRCodeBarcode's seven.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "Rows", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamPdf417Barcode_Rows_Property")), new System.ComponentModel.DisplayNameAttribute("Rows"), new CategoryAttributeAnalytics(SR.GetString("XamPdf417Barcode_Properties"), assembly, "XamPdf417Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "Columns", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamPdf417Barcode_Columns_Property")), new System.ComponentModel.DisplayNameAttribute("Columns"), new CategoryAttributeAnalytics(SR.GetString("XamPdf417Barcode_Properties"), assembly, "XamPdf417Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ErrorCorrectionLevel", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamPdf417Barcode_ErrorCorrectionLevel_Property")), new System.ComponentModel.DisplayNameAttribute("ErrorCorrectionLevel"), new CategoryAttributeAnalytics(SR.GetString("XamPdf417Barcode_Properties"), assembly, "XamPdf417Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "AspectRatio", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamPdf417Barcode_AspectRatio_Property")), new System.ComponentModel.DisplayNameAttribute("AspectRatio"), new CategoryAttributeAnalytics(SR.GetString("XamPdf417Barcode_Properties"), assembly, "XamPdf417Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "UseMinimumErrorCorrectionLevel", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamPdf417Barcode_UseMinimumErrorCorrectionLevel_Property")), new System.ComponentModel.DisplayNameAttribute("UseMinimumErrorCorrectionLevel"), new CategoryAttributeAnalytics(SR.GetString("XamPdf417Barcode_Properties"), assembly, "XamPdf417Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "EncodingMode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamPdf417Barcode_EncodingMode_Property")), new System.ComponentModel.DisplayNameAttribute("EncodingMode"), new CategoryAttributeAnalytics(SR.GetString("XamPdf417Barcode_Properties"), assembly, "XamPdf417Barcode") });

				// Gf256 receives only the hidden visibility attribute: no category, telemetry call
				// or property entries.
				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "Gf256");

				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "GfArithmetics");

				// GfArithmetics is hidden and gets no telemetry call.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });



				// GfInstance gets a description and display name but no
				// CategoryAttributeAnalytics, so this table gives it no property category.
				builder.AddCustomAttributes(xamBarcodeType, "GfInstance", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("GfArithmetics_GfInstance_Property")), new System.ComponentModel.DisplayNameAttribute("GfInstance") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamRoyalMailBarcode");

				// XamRoyalMailBarcode follows the visible pattern with a single ShowText property
				// entry.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "ShowText", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamRoyalMailBarcode_ShowText_Property")), new System.ComponentModel.DisplayNameAttribute("ShowText"), new CategoryAttributeAnalytics(SR.GetString("XamRoyalMailBarcode_Properties"), assembly, "XamRoyalMailBarcode") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamQRCodeBarcode");

				// XamQRCodeBarcode follows the visible pattern; its seven property entries below
				// all use the XamQRCodeBarcode_Properties category string.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "ErrorCorrectionLevel", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamQRCodeBarcode_ErrorCorrectionLevel_Property")), new System.ComponentModel.DisplayNameAttribute("ErrorCorrectionLevel"), new CategoryAttributeAnalytics(SR.GetString("XamQRCodeBarcode_Properties"), assembly, "XamQRCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "SizeVersion", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamQRCodeBarcode_SizeVersion_Property")), new System.ComponentModel.DisplayNameAttribute("SizeVersion"), new CategoryAttributeAnalytics(SR.GetString("XamQRCodeBarcode_Properties"), assembly, "XamQRCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "EncodingMode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamQRCodeBarcode_EncodingMode_Property")), new System.ComponentModel.DisplayNameAttribute("EncodingMode"), new CategoryAttributeAnalytics(SR.GetString("XamQRCodeBarcode_Properties"), assembly, "XamQRCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "EciNumber", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamQRCodeBarcode_EciNumber_Property")), new System.ComponentModel.DisplayNameAttribute("EciNumber"), new CategoryAttributeAnalytics(SR.GetString("XamQRCodeBarcode_Properties"), assembly, "XamQRCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "Fnc1Mode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamQRCodeBarcode_Fnc1Mode_Property")), new System.ComponentModel.DisplayNameAttribute("Fnc1Mode"), new CategoryAttributeAnalytics(SR.GetString("XamQRCodeBarcode_Properties"), assembly, "XamQRCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ApplicationIndicator", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamQRCodeBarcode_ApplicationIndicator_Property")), new System.ComponentModel.DisplayNameAttribute("ApplicationIndicator"), new CategoryAttributeAnalytics(SR.GetString("XamQRCodeBarcode_Properties"), assembly, "XamQRCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "EciHeaderDisplayMode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamQRCodeBarcode_EciHeaderDisplayMode_Property")), new System.ComponentModel.DisplayNameAttribute("EciHeaderDisplayMode"), new CategoryAttributeAnalytics(SR.GetString("XamQRCodeBarcode_Properties"), assembly, "XamQRCodeBarcode") });

				// This name uses the AutomationPeers sub-namespace prefix instead of the one used
				// by the other lookups.
				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes.AutomationPeers." + "XamBarcodeAutomationPeer");

				// Hidden, but the blocks after it still add telemetry and three categorized
				// property entries.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "Barcode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamBarcodeAutomationPeer_Barcode_Property")), new System.ComponentModel.DisplayNameAttribute("Barcode"), new CategoryAttributeAnalytics(SR.GetString("XamBarcodeAutomationPeer_Properties"), assembly, "XamBarcodeAutomationPeer") });

				builder.AddCustomAttributes(xamBarcodeType, "IsReadOnly", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamBarcodeAutomationPeer_IsReadOnly_Property")), new System.ComponentModel.DisplayNameAttribute("IsReadOnly"), new CategoryAttributeAnalytics(SR.GetString("XamBarcodeAutomationPeer_Properties"), assembly, "XamBarcodeAutomationPeer") });

				builder.AddCustomAttributes(xamBarcodeType, "Value", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamBarcodeAutomationPeer_Value_Property")), new System.ComponentModel.DisplayNameAttribute("Value"), new CategoryAttributeAnalytics(SR.GetString("XamBarcodeAutomationPeer_Properties"), assembly, "XamBarcodeAutomationPeer") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "ResourceHelper");

				// ResourceHelper gets only the hidden visibility attribute.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "Module");

				// Module is hidden. Its four layout properties below get description and display
				// name only, with no category and no telemetry call.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });



				builder.AddCustomAttributes(xamBarcodeType, "Row", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("Module_Row_Property")), new System.ComponentModel.DisplayNameAttribute("Row") });

				builder.AddCustomAttributes(xamBarcodeType, "Column", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("Module_Column_Property")), new System.ComponentModel.DisplayNameAttribute("Column") });

				builder.AddCustomAttributes(xamBarcodeType, "RowSpan", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("Module_RowSpan_Property")), new System.ComponentModel.DisplayNameAttribute("RowSpan") });

				builder.AddCustomAttributes(xamBarcodeType, "ColSpan", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("Module_ColSpan_Property")), new System.ComponentModel.DisplayNameAttribute("ColSpan") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "BarcodeGrid");

				// Supporting-control pattern. Example: with the enum present, devenv.exe gives
				// Disabled because hideFromToolbox is true. Another host gives Yes when the
				// BarcodesSupportingControlsAssetLibrary string is non-empty and No when it is
				// empty.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(SR.GetString("BarcodesSupportingControlsAssetLibrary"))); 

				// The category comes from the same supporting-controls string that gated
				// visibility above.
				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesSupportingControlsAssetLibrary")) });



				// BarcodeGrid's two properties get description and display name only; no telemetry
				// call is made for this type.
				builder.AddCustomAttributes(xamBarcodeType, "ColumnsDefinition", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("BarcodeGrid_ColumnsDefinition_Property")), new System.ComponentModel.DisplayNameAttribute("ColumnsDefinition") });

				builder.AddCustomAttributes(xamBarcodeType, "RowsDefinition", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("BarcodeGrid_RowsDefinition_Property")), new System.ComponentModel.DisplayNameAttribute("RowsDefinition") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamMaxiCodeBarcode");

				// XamMaxiCodeBarcode follows the visible pattern and then registers four
				// categorized properties.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "Mode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamMaxiCodeBarcode_Mode_Property")), new System.ComponentModel.DisplayNameAttribute("Mode"), new CategoryAttributeAnalytics(SR.GetString("XamMaxiCodeBarcode_Properties"), assembly, "XamMaxiCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "PostalCode", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamMaxiCodeBarcode_PostalCode_Property")), new System.ComponentModel.DisplayNameAttribute("PostalCode"), new CategoryAttributeAnalytics(SR.GetString("XamMaxiCodeBarcode_Properties"), assembly, "XamMaxiCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ServiceClass", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamMaxiCodeBarcode_ServiceClass_Property")), new System.ComponentModel.DisplayNameAttribute("ServiceClass"), new CategoryAttributeAnalytics(SR.GetString("XamMaxiCodeBarcode_Properties"), assembly, "XamMaxiCodeBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "Country", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamMaxiCodeBarcode_Country_Property")), new System.ComponentModel.DisplayNameAttribute("Country"), new CategoryAttributeAnalytics(SR.GetString("XamMaxiCodeBarcode_Properties"), assembly, "XamMaxiCodeBarcode") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamEanUpcBarcode");

				// XamEanUpcBarcode follows the visible pattern with CodeType and ShowText entries.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "CodeType", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamEanUpcBarcode_CodeType_Property")), new System.ComponentModel.DisplayNameAttribute("CodeType"), new CategoryAttributeAnalytics(SR.GetString("XamEanUpcBarcode_Properties"), assembly, "XamEanUpcBarcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ShowText", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamEanUpcBarcode_ShowText_Property")), new System.ComponentModel.DisplayNameAttribute("ShowText"), new CategoryAttributeAnalytics(SR.GetString("XamEanUpcBarcode_Properties"), assembly, "XamEanUpcBarcode") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamCode39Barcode");

				// XamCode39Barcode follows the visible pattern with three categorized property
				// entries.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "Extended", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamCode39Barcode_Extended_Property")), new System.ComponentModel.DisplayNameAttribute("Extended"), new CategoryAttributeAnalytics(SR.GetString("XamCode39Barcode_Properties"), assembly, "XamCode39Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ShouldGenerateChecksum", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamCode39Barcode_ShouldGenerateChecksum_Property")), new System.ComponentModel.DisplayNameAttribute("ShouldGenerateChecksum"), new CategoryAttributeAnalytics(SR.GetString("XamCode39Barcode_Properties"), assembly, "XamCode39Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ShowText", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamCode39Barcode_ShowText_Property")), new System.ComponentModel.DisplayNameAttribute("ShowText"), new CategoryAttributeAnalytics(SR.GetString("XamCode39Barcode_Properties"), assembly, "XamCode39Barcode") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "DataChangedEventArgs");

				// DataChangedEventArgs is hidden. Its NewData entry below carries description and
				// display name only.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });



				builder.AddCustomAttributes(xamBarcodeType, "NewData", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("DataChangedEventArgs_NewData_Property")), new System.ComponentModel.DisplayNameAttribute("NewData") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "Code39Encoder");

				// Code39Encoder gets only the hidden visibility attribute.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamCode128Barcode");

				// XamCode128Barcode follows the visible pattern with CodeType and ShowText
				// entries.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);



				builder.AddCustomAttributes(xamBarcodeType, "CodeType", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamCode128Barcode_CodeType_Property")), new System.ComponentModel.DisplayNameAttribute("CodeType"), new CategoryAttributeAnalytics(SR.GetString("XamCode128Barcode_Properties"), assembly, "XamCode128Barcode") });

				builder.AddCustomAttributes(xamBarcodeType, "ShowText", new Attribute[] { new System.ComponentModel.DescriptionAttribute(SR.GetString("XamCode128Barcode_ShowText_Property")), new System.ComponentModel.DisplayNameAttribute("ShowText"), new CategoryAttributeAnalytics(SR.GetString("XamCode128Barcode_Properties"), assembly, "XamCode128Barcode") });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "MaxiCodeModulesPanel");

				// Same supporting-control pattern as BarcodeGrid, but with no property entries and
				// no telemetry call.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(SR.GetString("BarcodesSupportingControlsAssetLibrary"))); 

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesSupportingControlsAssetLibrary")) });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "XamIntelligentMailBarcode");

				// XamIntelligentMailBarcode follows the visible pattern and gets the telemetry
				// call, but no property entries.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, false, false, !string.IsNullOrEmpty(SR.GetString("BarcodesAssetLibrary")));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute, new Microsoft.Windows.Design.ToolboxCategoryAttribute(SR.GetString("BarcodesAssetLibrary")) });

				Utility.AddTelemetryAttributes(builder, xamBarcodeType);

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "Gs1Helper");

				// Gs1Helper gets only the hidden visibility attribute.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });

				xamBarcodeType =  assembly.GetType("Infragistics.Controls.Barcodes." + "Gf64");

				// Gf64, the last type, gets only the hidden visibility attribute, like Gf256.
				toolboxBrowserableAttribute = ConstructToolboxBrowsableAttribute(isVS, supportsToolboxBrowsableBehavior, true, false, !string.IsNullOrEmpty(""));

				builder.AddCustomAttributes(xamBarcodeType, new Attribute[] { toolboxBrowserableAttribute });
				
				// Turns everything added to the builder during this read into the table returned
				// to the host.
				return builder.CreateTable();
			}
		}
	}
}
