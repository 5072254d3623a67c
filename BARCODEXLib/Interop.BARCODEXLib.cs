/*
 * Integer-backed enumerations for text alignment and barcode symbology, each member given an
 * explicit number so the values stay fixed.
 */
namespace BARCODEXLib
{
	#region "Enums"
	/// <summary>
	/// Same three names and values as bcxAlign, so casting through int converts between them.
	/// </summary>
	public enum __MIDL___MIDL_itf_BarcodeX_0000_0002 : int
	{
		bcxAlignLeft = 0,
		bcxAlignCenter = 1,
		bcxAlignRight = 2,
	}
	public enum bcxAlign : int
	{
		bcxAlignLeft = 0,
		bcxAlignCenter = 1,
		bcxAlignRight = 2,
	}
	/// <summary>
	/// Values run from 0 to 24 without gaps.
	/// </summary>
	public enum bcxType : int
	{
		bcxEAN13 = 0,
		bcxEAN8 = 1,
		bcxEAN5 = 2,
		bcxEAN2 = 3,
		bcxUPCA = 4,
		bcxUPCE = 5,
		bcxCode39 = 6,
		bcxCode39Ext = 7,
		bcxCode128 = 8,
		bcxCode128A = 9,
		bcxCode128B = 10,
		bcxCode128C = 11,
		bcxEAN128 = 12,
		bcxISSN = 13,
		bcxISBN = 14,
		bcxCodebar = 15,
		bcxCustom = 16,
		bcxInteleave25 = 17,
		bcxCode25 = 18,
		bcxPOSTNet = 19,
		bcxPost25 = 20,
		bcxCode93 = 21,
		bcxPlessey = 22,
		bcxMSI = 23,
		bcxPDF417 = 24,
	}
	#endregion
}
