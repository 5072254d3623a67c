using AxHost = System.Windows.Forms.AxHost;
using System;
namespace AxBARCODEXLib
{


	/// <summary>
	/// Exposes only _DBarcodeXEvents to COM, so the control calls these methods through that
	/// interface alone.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxBarcodeXEventMulticaster : BARCODEXLib._DBarcodeXEvents
	{
		
		private AxBarcodeX parent;
		
		public AxBarcodeXEventMulticaster(AxBarcodeX parent)
		{
			this.parent = parent;
		}
		
		public virtual void DblClick()
		{
			System.EventArgs e = new System.EventArgs();
			// Passes the hosting AxBarcodeX as sender, not this sink, so handlers see the form
			// control.
			parent.RaiseOnDblClick(parent, e);
		}
		
		public virtual void Click()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnClickEvent(parent, e);
		}
		
		public virtual void Resize()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnResizeEvent(parent, e);
		}
		
		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			// Button, shift and coordinates pass through unchanged, not converted to Windows Forms
			// mouse types.
			_DBarcodeXEvents_MouseUpEvent e = new _DBarcodeXEvents_MouseUpEvent(button, shift, x, y);
			parent.RaiseOnMouseUpEvent(parent, e);
		}
		
		public virtual void MouseMove(short button, short shift, int x, int y)
		{
			_DBarcodeXEvents_MouseMoveEvent e = new _DBarcodeXEvents_MouseMoveEvent(button, shift, x, y);
			parent.RaiseOnMouseMoveEvent(parent, e);
		}
		
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DBarcodeXEvents_MouseDownEvent e = new _DBarcodeXEvents_MouseDownEvent(button, shift, x, y);
			parent.RaiseOnMouseDownEvent(parent, e);
		}
	}
}
