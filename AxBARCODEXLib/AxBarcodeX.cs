/*
 * Hosts a COM barcode control on a Windows Forms surface through AxHost. After AxHost creates the
 * control, AttachInterfaces stores its dispatch interface in ocx. Every property from _Caption to
 * BarcodeAlign, and every method from AboutBox to Copy, then forwards to ocx, and each throws
 * InvalidActiveXStateException while ocx is still null. Font, BackColor and ForeColor work
 * differently: they keep the inherited value and push it to ocx when present, converting between
 * .NET and OLE types. CreateSink connects a multicaster built around this instance to the
 * control's event interface, and internal RaiseOn methods invoke the handlers held in the six
 * delegate fields, which the event accessors update under a lock.
 */
namespace AxBARCODEXLib
{
    using BARCODEXLib;
    using Microsoft.CSharp;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// When the control is selected, the designer uses _Caption as the default property and
    /// ResizeEvent as the default event. ClsidAttribute carries the same class id that the
    /// constructor passes to AxHost.
    /// </summary>
    [DefaultProperty("_Caption"), DesignTimeVisible(true), DefaultEvent("ResizeEvent"), AxHost.ClsidAttribute("{8e515447-86df-11d3-a630-444553540001}")]
    public class AxBarcodeX : AxHost
    {
        /// <summary>
        /// Typed dispatch interface of the live control. It is null until AttachInterfaces
        /// succeeds, and every member that forwards to the control checks it before use.
        /// </summary>
        private _DBarcodeX ocx;
        /// <summary>
        /// Sink built in CreateSink from this wrapper and registered for the control's
        /// _DBarcodeXEvents interface.
        /// </summary>
        private AxBarcodeXEventMulticaster eventMulticaster;
        /// <summary>
        /// Registration handle on which DetachSink calls Disconnect. It stays unassigned if the
        /// ConnectionPointCookie constructor throws.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the six public events. Each is null while no handler is attached,
        /// and the RaiseOn methods test for that before invoking.
        /// </summary>
        private EventHandler DblClickEvent;
        private EventHandler ClickEventEvent;
        private EventHandler ResizeEventEvent;
        private _DBarcodeXEvents_MouseUpEventHandler MouseUpEventEvent;
        private _DBarcodeXEvents_MouseMoveEventHandler MouseMoveEventEvent;
        private _DBarcodeXEvents_MouseDownEventHandler MouseDownEventEvent;

        public event System.EventHandler DblClick
        {
            // Synchronized locks the instance while the accessor runs. Because every add and
            // remove here is marked this way, concurrent subscriptions on this control run one at
            // a time and no combined delegate is lost.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combine returns a new invocation list. With DblClickEvent null and handler A
                // added, the field becomes A; adding B then gives A followed by B, and they are
                // called in that order.
                DblClickEvent = (EventHandler)System.Delegate.Combine(DblClickEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Remove drops the last occurrence of value. Removing a handler that was never
                // added leaves the field unchanged, and removing the only handler sets it back to
                // null.
                DblClickEvent = (EventHandler)System.Delegate.Remove(DblClickEvent, value);
            }
        }

        public event System.EventHandler ClickEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ClickEventEvent = (EventHandler)System.Delegate.Combine(ClickEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ClickEventEvent = (EventHandler)System.Delegate.Remove(ClickEventEvent, value);
            }
        }

        public event System.EventHandler ResizeEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ResizeEventEvent = (EventHandler)System.Delegate.Combine(ResizeEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                ResizeEventEvent = (EventHandler)System.Delegate.Remove(ResizeEventEvent, value);
            }
        }

        /// <summary>
        /// The mouse events use their own handler types, so subscribers receive the button, shift
        /// and coordinates as one argument object instead of EventArgs.
        /// </summary>
        public event _DBarcodeXEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseUpEventEvent = (_DBarcodeXEvents_MouseUpEventHandler)System.Delegate.Combine(MouseUpEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseUpEventEvent = (_DBarcodeXEvents_MouseUpEventHandler)System.Delegate.Remove(MouseUpEventEvent, value);
            }
        }

        public event _DBarcodeXEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseMoveEventEvent = (_DBarcodeXEvents_MouseMoveEventHandler)System.Delegate.Combine(MouseMoveEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseMoveEventEvent = (_DBarcodeXEvents_MouseMoveEventHandler)System.Delegate.Remove(MouseMoveEventEvent, value);
            }
        }

        public event _DBarcodeXEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                MouseDownEventEvent = (_DBarcodeXEvents_MouseDownEventHandler)System.Delegate.Combine(MouseDownEventEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                MouseDownEventEvent = (_DBarcodeXEvents_MouseDownEventHandler)System.Delegate.Remove(MouseDownEventEvent, value);
            }
        }

        /// <summary>
        /// The class id string tells AxHost which COM class to instantiate when the control is
        /// created.
        /// </summary>
        public AxBarcodeX() : base("8e515447-86df-11d3-a630-444553540001")
        {
            // Lets AxHost offer an about-box action that calls AboutBox below; that call throws
            // while ocx is null.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// DispId -512 is the standard OLE font property id. Hidden keeps the designer from writing
        /// this value into generated initialization code.
        /// </summary>
        [ComAliasName("stdole.IFontDisp")]
        [BrowsableAttribute(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(-512)]
        public override Font Font
        {
            get
            {
                // Reads the live control's font only when ocx exists and PropsValid reports that
                // properties can be read. Otherwise the inherited Font is returned, so reading
                // Font works before the control exists.
                if (ocx != null && PropsValid())
                {
                    return GetFontFromIFont(ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The inherited value is set first so it is kept even when ocx is null. The getter
                // falls back to it until the control can report its own font.
                base.Font = value;
                if (ocx != null)
                {
                    // GetIFontFromFont converts the .NET font to an OLE font object, and the cast
                    // gives it the stdole.IFontDisp type the interface property expects.
                    ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// DispId -501 is the standard back-color id. The alias records that the COM side holds the
        /// color as an unsigned OLE color value.
        /// </summary>
        [ComAliasName("System.UInt32"), BrowsableAttribute(true), DispIdAttribute(-501), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            get
            {
                if (ocx != null && PropsValid())
                {
                    // GetColorFromOleColor turns the unsigned OLE color from the control into a
                    // Color.
                    return GetColorFromOleColor(ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // Same order as the Font setter: the inherited color is stored first, then copied
                // to the control if one exists, using GetOleColorFromColor for the conversion.
                base.BackColor = value;
                if (ocx != null)
                {
                    ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// ForeColor follows the BackColor pattern under the standard fore-color id -513.
        /// </summary>
        [ComAliasName("System.UInt32"), BrowsableAttribute(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(-513)]
        public override Color ForeColor
        {
            get
            {
                if (ocx != null && PropsValid())
                {
                    return GetColorFromOleColor(ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (ocx != null)
                {
                    ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// DispId 0 makes _Caption the dispatch default member. Like every property below it, it
        /// reads and writes the control directly with no local copy, so it fails whenever ocx is
        /// null.
        /// </summary>
        [DispIdAttribute(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string _Caption
        {
            get
            {
                if (ocx == null)
                {
                    // The exception names the member and whether a get, a set or a method call was
                    // attempted. It is raised while ocx is null, for example before
                    // AttachInterfaces has run or after its cast failed.
                    throw new AxHost.InvalidActiveXStateException("_Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx._Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("_Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx._Caption = value;
            }
        }

        /// <summary>
        /// The value is the library's bcxType enumeration, passed through unchanged in both
        /// directions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(1)]
        public virtual BARCODEXLib.bcxType BarcodeType
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BarcodeType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BarcodeType;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BarcodeType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BarcodeType = value;
            }
        }

        /// <summary>
        /// hasText is exchanged as a plain int. The wrapper applies no range or flag check, so any
        /// value reaches the control as given.
        /// </summary>
        [DispIdAttribute(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hasText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hasText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hasText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hasText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hasText = value;
            }
        }

        /// <summary>
        /// Orientation, and the PDF417 and Scaling properties that follow, are int values forwarded
        /// with no conversion or validation; no limits are enforced at this layer.
        /// </summary>
        [DispIdAttribute(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Orientation
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Orientation;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Orientation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Orientation = value;
            }
        }

        [DispIdAttribute(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDF417Rows
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDF417Rows", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDF417Rows;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDF417Rows", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDF417Rows = value;
            }
        }

        [DispIdAttribute(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDF417Cols
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDF417Cols", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDF417Cols;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDF417Cols", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDF417Cols = value;
            }
        }

        [DispIdAttribute(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PDF417ECLevel
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDF417ECLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PDF417ECLevel;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PDF417ECLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PDF417ECLevel = value;
            }
        }

        [DispIdAttribute(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Scaling
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scaling", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Scaling;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Scaling", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Scaling = value;
            }
        }

        /// <summary>
        /// Picture converts between System.Drawing.Image and the OLE picture interface on every
        /// access, through AxHost's GetPictureFromIPicture and GetIPictureFromPicture helpers.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(10)]
        public virtual Image Picture
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(ocx.Picture);
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Picture = (stdole.IPictureDisp)GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Despite its name, this is a read-write string property, not a method; both directions
        /// forward to the control unchanged.
        /// </summary>
        [DispIdAttribute(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string GetCheckDigit
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetCheckDigit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GetCheckDigit;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("GetCheckDigit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.GetCheckDigit = value;
            }
        }

        /// <summary>
        /// Caption uses DispId 12 and is a separate dispatch member from _Caption at id 0. This
        /// wrapper does nothing to keep the two in step.
        /// </summary>
        [DispIdAttribute(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Caption;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Caption = value;
            }
        }

        /// <summary>
        /// IsSizeOK is a read-write int here, and the getter returns whatever the control reports.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(13)]
        public virtual int IsSizeOK
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsSizeOK", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IsSizeOK;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsSizeOK", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IsSizeOK = value;
            }
        }

        /// <summary>
        /// Title and BarcodeAlign carry ids 8 and 9 even though they are declared after id 13. COM
        /// dispatch matches members by id, so declaration order has no effect.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(8)]
        public virtual string Title
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Title", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Title;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Title", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Title = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispIdAttribute(9)]
        public virtual BARCODEXLib.bcxAlign BarcodeAlign
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BarcodeAlign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BarcodeAlign;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BarcodeAlign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BarcodeAlign = value;
            }
        }

        /// <summary>
        /// Shows the control's about box. The constructor hands this method to AxHost, so that path
        /// also needs ocx to be set.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// Returns the control's int result unchanged; the wrapper adds no unit conversion.
        /// </summary>
        public virtual int GetMinWidth()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetMinWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetMinWidth();
        }

        /// <summary>
        /// filename, width and height go to the control as given, and the int it returns is passed
        /// back without interpretation. CreateBMP below has the same shape.
        /// </summary>
        public virtual int CreatePNG(string filename, int width, int height)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreatePNG", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreatePNG(filename, width, height);
        }

        public virtual int CreateBMP(string filename, int width, int height)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateBMP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateBMP(filename, width, height);
        }

        /// <summary>
        /// EMF output takes only a file name, with no width or height.
        /// </summary>
        public virtual int CreateEMF(string filename)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateEMF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateEMF(filename);
        }

        /// <summary>
        /// Calls the control's own Refresh. The Control.Refresh this class inherits through AxHost
        /// is a different method, which invalidates and repaints the Windows Forms control.
        /// </summary>
        public virtual void CtlRefresh()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Refresh();
        }

        /// <summary>
        /// The handle and the rectangle values go to the control unchanged, and its int result is
        /// returned as is.
        /// </summary>
        public virtual int PaintAt(int hDC, int x, int y, int w, int h)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("PaintAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PaintAt(hDC, x, y, w, h);
        }

        /// <summary>
        /// ShowProperties, and Copy below it, pass the control's int result back unchanged.
        /// </summary>
        public virtual int ShowProperties()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowProperties", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ShowProperties();
        }

        public virtual int Copy()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Copy", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Copy();
        }

        /// <summary>
        /// Needs ocx already set by AttachInterfaces, because the cookie connects to ocx. If the
        /// connection fails, the exception is caught and cookie stays unassigned.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created first because it is the sink object that the cookie
                // registers with the control.
                eventMulticaster = new AxBarcodeXEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(BARCODEXLib._DBarcodeXEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Ends the event connection. If CreateSink failed, cookie is null, and the resulting
        /// exception is caught along with any failure from Disconnect.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists, and the cast selects its _DBarcodeX
        /// interface. If the cast throws, the exception is caught, ocx stays null, and later member
        /// calls raise InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (_DBarcodeX)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Invokes the DblClick handlers with the given sender and args, and the null test covers
        /// the case of no subscribers. These RaiseOn methods are internal, so only code in this
        /// assembly can call them.
        /// </summary>
        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            if (DblClickEvent != null)
            {
                DblClickEvent(sender, e);
            }
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (ClickEventEvent != null)
            {
                ClickEventEvent(sender, e);
            }
        }

        internal void RaiseOnResizeEvent(object sender, EventArgs e)
        {
            if (ResizeEventEvent != null)
            {
                ResizeEventEvent(sender, e);
            }
        }

        /// <summary>
        /// The mouse variants pass the event object through unchanged, so handlers read button,
        /// shift, x and y from it.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, AxBARCODEXLib._DBarcodeXEvents_MouseUpEvent e)
        {
            if (MouseUpEventEvent != null)
            {
                MouseUpEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseMoveEvent(object sender, AxBARCODEXLib._DBarcodeXEvents_MouseMoveEvent e)
        {
            if (MouseMoveEventEvent != null)
            {
                MouseMoveEventEvent(sender, e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender, AxBARCODEXLib._DBarcodeXEvents_MouseDownEvent e)
        {
            if (MouseDownEventEvent != null)
            {
                MouseDownEventEvent(sender, e);
            }
        }
    }

    /// <summary>
    /// Handler signatures for the three mouse events; each receives the matching event object
    /// defined in this namespace.
    /// </summary>
    public delegate void _DBarcodeXEvents_MouseDownEventHandler(object sender, _DBarcodeXEvents_MouseDownEvent e);
    public delegate void _DBarcodeXEvents_MouseMoveEventHandler(object sender, _DBarcodeXEvents_MouseMoveEvent e);
    public delegate void _DBarcodeXEvents_MouseUpEventHandler(object sender, _DBarcodeXEvents_MouseUpEvent e);
}
