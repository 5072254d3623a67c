/*
 * Receives the barcode control's COM events through the _DBarcodeXEvents sink interface and hands
 * each one to the owning AxBarcodeX, which raises the matching .NET event with itself as sender.
 * Mouse callbacks pass button, shift and coordinates through unchanged inside event-argument
 * objects.
 */
using AxHost = System.Windows.Forms.AxHost;
using System;
namespace AxBARCODEXLib
{


	/// <summary>
	/// No class interface is generated, so COM sees only the implemented event interface.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxBarcodeXEventMulticaster : BARCODEXLib._DBarcodeXEvents
	{
		
		/// <summary>
		/// Set once by the constructor. Every callback forwards to it.
		/// </summary>
		private AxBarcodeX parent;
		
		public AxBarcodeXEventMulticaster(AxBarcodeX parent)
		{
			this.parent = parent;
		}
		
		public virtual void DblClick()
		{
			parent.RaiseOnDblClick(parent, new System.EventArgs());
		}
		
		public virtual void Click()
		{
			parent.RaiseOnClickEvent(parent, new System.EventArgs());
		}
		
		public virtual void Resize()
		{
			parent.RaiseOnResizeEvent(parent, new System.EventArgs());
		}
		
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseUpEvent(parent, new _DBarcodeXEvents_MouseUpEvent(button, shift, x, y));
		}
		
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseMoveEvent(parent, new _DBarcodeXEvents_MouseMoveEvent(button, shift, x, y));
		}
		
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			parent.RaiseOnMouseDownEvent(parent, new _DBarcodeXEvents_MouseDownEvent(button, shift, x, y));
		}
	}
}
