// Stand-in for the barcode control assembly: the types that the design assembly looks up by name,
// each with only the properties it describes. Plain classes; nothing is drawn.
namespace Infragistics.Controls.Barcodes
{
	public class XamBarcode
	{
		public bool IsValid { get; set; }
		public string Data { get; set; }
		public string ErrorMessageText { get; set; }
		public string Stretch { get; set; }
	}

	public class XamInterleaved2Of5Barcode
	{
		public bool ShouldGenerateChecksum { get; set; }
		public bool ShowText { get; set; }
	}

	public class XamGridBarcode
	{
		public string BarsFillMode { get; set; }
		public double WidthToHeightRatio { get; set; }
		public double XDimension { get; set; }
	}

	public class XamGs1DataBarBarcode
	{
		public string CodeType { get; set; }
		public bool ShowText { get; set; }
	}

	public class XamPdf417Barcode
	{
		public int Rows { get; set; }
		public int Columns { get; set; }
		public string ErrorCorrectionLevel { get; set; }
		public double AspectRatio { get; set; }
		public bool UseMinimumErrorCorrectionLevel { get; set; }
		public string EncodingMode { get; set; }
	}

	public class XamRoyalMailBarcode
	{
		public bool ShowText { get; set; }
	}

	public class XamQRCodeBarcode
	{
		public string ErrorCorrectionLevel { get; set; }
		public string SizeVersion { get; set; }
		public string EncodingMode { get; set; }
		public int EciNumber { get; set; }
		public string Fnc1Mode { get; set; }
		public string ApplicationIndicator { get; set; }
		public string EciHeaderDisplayMode { get; set; }
	}

	public class XamMaxiCodeBarcode
	{
		public string Mode { get; set; }
		public string PostalCode { get; set; }
		public int ServiceClass { get; set; }
		public int Country { get; set; }
	}

	public class XamEanUpcBarcode
	{
		public string CodeType { get; set; }
		public bool ShowText { get; set; }
	}

	public class XamCode39Barcode
	{
		public bool Extended { get; set; }
		public bool ShouldGenerateChecksum { get; set; }
		public bool ShowText { get; set; }
	}

	public class XamCode128Barcode
	{
		public string CodeType { get; set; }
		public bool ShowText { get; set; }
	}

	public class XamIntelligentMailBarcode
	{
	}

	public class BarcodeGrid
	{
		public string ColumnsDefinition { get; set; }
		public string RowsDefinition { get; set; }
	}

	public class MaxiCodeModulesPanel
	{
	}

	public class Module
	{
		public int Row { get; set; }
		public int Column { get; set; }
		public int RowSpan { get; set; }
		public int ColSpan { get; set; }
	}

	public class DataChangedEventArgs
	{
		public string NewData { get; set; }
	}

	public class GfArithmetics
	{
		public Gf256 GfInstance { get; set; }
	}

	public class Gf256
	{
	}

	public class Gf64
	{
	}

	public class Gs1Helper
	{
	}

	public class Code39Encoder
	{
	}

	public class ResourceHelper
	{
	}
}

namespace Infragistics.Controls.Barcodes.AutomationPeers
{
	public class XamBarcodeAutomationPeer
	{
		public XamBarcode Barcode { get; set; }
		public bool IsReadOnly { get; set; }
		public string Value { get; set; }
	}
}
