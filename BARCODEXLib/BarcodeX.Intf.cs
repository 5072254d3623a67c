/*
 * Declares the .NET side of a COM barcode control and of a windowless barcode helper, so managed
 * code can create both, set the control's properties, call their output methods and receive the
 * control's events. Calls through _DBarcodeX travel by IDispatch and DispId, while ICBarcodeX is
 * bound as a dual interface through its method table. The extern members of the two classes and
 * every interface member have no C# body: the runtime turns each call into a COM call. The coclass
 * interfaces BarcodeX and CBarcodeX let "new" create BarcodeXClass and CBarcodeXClass. Events flow
 * the other way: the control calls _DBarcodeXEvents on a sink, and _DBarcodeXEvents_SinkHelper is
 * such a sink, passing each call to whichever of its delegate fields is set.
 */
namespace BARCODEXLib
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Each member carries an explicit value, so a member's number, not its position, is what its
    /// integer form holds; bcxEAN13 is 0 and bcxPDF417 is 24, with no gaps between. BarcodeType
    /// below is typed bcxType, not this enum, and C# needs an explicit cast to turn a value of one
    /// type into the other.
    /// </summary>
    public enum __MIDL___MIDL_itf_BarcodeX_0000_0001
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

    /// <summary>
    /// C# takes no TypeLibType on delegates, so the event delegates carry ComVisible(false) alone;
    /// the type library flag FHidden stands on _DBarcodeXEvents_Event, the interface whose events
    /// they type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_ClickEventHandler();

    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM sees; it exists only so managed
    /// handlers have a type for the DblClick event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_DblClickEventHandler();

    /// <summary>
    /// Parameter order and types must match _DBarcodeXEvents.MouseDown, because the sink passes the
    /// four values straight through by position.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_MouseDownEventHandler(
                    short Button, 
                    short Shift, 
                    [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
                    [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_MouseMoveEventHandler(
                    short Button, 
                    short Shift, 
                    [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
                    [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_MouseUpEventHandler(
                    short Button, 
                    short Shift, 
                    [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
                    [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    /// <summary>
    /// Takes no arguments, like Resize on _DBarcodeXEvents, so a handler learns only that the event
    /// fired and must query the control for any new size.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DBarcodeXEvents_ResizeEventHandler();

    /// <summary>
    /// Dispatch interface for BarcodeX Control
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("8E515445-86DF-11D3-A630-444553540001")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("_Caption")]
    public interface _DBarcodeX
    {
        /// <summary>
        /// DispId -512 is the stock OLE id for a control's Font property. The value crosses as an
        /// IFontDisp interface pointer (MarshalAs Interface), not as a System.Drawing font, so
        /// callers must wrap or convert it themselves.
        /// </summary>
        [DispId(-512)]
        stdole.IFontDisp Font
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Held as uint, the OLE_COLOR width, so a value such as 0x80000005 stays positive here,
        /// where an int would read it as -2147483643. DispId -501 is the stock OLE id for
        /// BackColor.
        /// </summary>
        [DispId(-501)]
        uint BackColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// DispId -513 is the stock OLE id for ForeColor; like BackColor it is carried as a uint.
        /// </summary>
        [DispId(-513)]
        uint ForeColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// DispId 0 is DISPID_VALUE, the member a dispatch caller reaches when it names none; the
        /// DefaultMember attribute on this interface points .NET late binding at this same
        /// property. It is a separate member from Caption at DispId 12.
        /// </summary>
        [DispId(0)]
        string _Caption
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Typed bcxType; because the interface is bound through IDispatch, the enum travels as its
        /// integer value inside the dispatch call.
        /// </summary>
        [DispId(1)]
        bcxType BarcodeType
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(2)]
        int hasText
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(3)]
        int Orientation
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(4)]
        int PDF417Rows
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(5)]
        int PDF417Cols
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(6)]
        int PDF417ECLevel
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(7)]
        int Scaling
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(8)]
        string Title
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(9)]
        bcxAlign BarcodeAlign
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// Crosses as an IPictureDisp interface pointer at DispId 10; callers working with
        /// System.Drawing images must convert to and from this interface.
        /// </summary>
        [DispId(10)]
        stdole.IPictureDisp Picture
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// Declared as a read-write string property, not a method, so C# reads it without
        /// parentheses and late-bound callers must use a property get at DispId 11.
        /// </summary>
        [DispId(11)]
        string GetCheckDigit
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(12)]
        string Caption
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(13)]
        int IsSizeOK
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// PreserveSig is set, so the int result comes back to the caller as the control gives it;
        /// nothing in this file checks or interprets it.
        /// </summary>
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Copy();
        
        [DispId(15)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ShowProperties();
        
        /// <summary>
        /// The device context handle is passed as a 32-bit int, so a caller holding an IntPtr must
        /// convert it before the call.
        /// </summary>
        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int PaintAt(
            int hDC, 
            int x, 
            int y, 
            int w, 
            int h);
        
        /// <summary>
        /// DispId -550 is the stock OLE id for Refresh; unlike most methods here it returns
        /// nothing.
        /// </summary>
        [DispId(-550)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        /// <summary>
        /// The file name travels as a BSTR; the int result is returned unchecked, as with the other
        /// PreserveSig methods.
        /// </summary>
        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateEMF([MarshalAs(UnmanagedType.BStr)] string Filename);
        
        /// <summary>
        /// Not the same member as ICBarcodeX.CreateBMP: this one takes three parameters at DispId
        /// 18 on the dispatch interface, and the two interfaces share no inheritance.
        /// </summary>
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreateBMP(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Width, 
            int Height);
        
        /// <summary>
        /// Takes the same three arguments as CreateBMP at DispId 18, here under DispId 19.
        /// </summary>
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CreatePNG(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Width, 
            int Height);
        
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetMinWidth();
        
        /// <summary>
        /// DispId -552 is the stock OLE id for AboutBox.
        /// </summary>
        [DispId(-552)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
    }
    
    /// <summary>
    /// Interface for classes implementing the event interface
    /// </summary>
    [ComImport()]
    [Guid("8E515446-86DF-11D3-A630-444553540001")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DBarcodeXEvents
    {
        /// <summary>
        /// DispId -605 is the stock OLE id for MouseDown; the control calls this through
        /// IDispatch::Invoke by that id, so a sink must keep the DispId even if the method is
        /// renamed. The ComAliasName markers tag x and y with the OLE pixel-position types.
        /// </summary>
        [DispId(-605)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseDown(
            short Button, 
            short Shift, 
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// DispId -606 is the stock OLE id for MouseMove.
        /// </summary>
        [DispId(-606)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseMove(
            short Button, 
            short Shift, 
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// DispId -607 is the stock OLE id for MouseUp.
        /// </summary>
        [DispId(-607)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void MouseUp(
            short Button, 
            short Shift, 
            [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, 
            [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        
        /// <summary>
        /// DispId 1 is not a stock id, so only this attribute ties the control's Resize call to
        /// this method.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Resize();
        
        /// <summary>
        /// DispId -600 is the stock OLE id for Click; -601 below is DblClick.
        /// </summary>
        [DispId(-600)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Click();
        
        [DispId(-601)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DblClick();
    }
    
    /// <summary>
    /// The events of _DBarcodeXEvents as .NET events; the runtime hands each handler added on a
    /// BarcodeXClass object to _DBarcodeXEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_DBarcodeXEvents), typeof(_DBarcodeXEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DBarcodeXEvents_Event
    {
        /// <summary>
        /// Each event's delegate type has the same parameters as the dispinterface method of the
        /// same name, which lets a handler receive the control's arguments unchanged.
        /// </summary>
        event _DBarcodeXEvents_DblClickEventHandler DblClick;
        
        event _DBarcodeXEvents_ClickEventHandler Click;
        
        event _DBarcodeXEvents_ResizeEventHandler Resize;
        
        event _DBarcodeXEvents_MouseUpEventHandler MouseUp;
        
        event _DBarcodeXEvents_MouseMoveEventHandler MouseMove;
        
        event _DBarcodeXEvents_MouseDownEventHandler MouseDown;
    }
    
    /// <summary>
    /// The Guid is the CLSID: creating this class, directly or through "new CBarcodeX()", asks COM
    /// for the object registered under it, and the call throws a COMException if no such class is
    /// registered. ClassInterface None means the class exposes only ICBarcodeX and CBarcodeX, not
    /// an interface of its own.
    /// </summary>
    [ComImport()]
    [Guid("CE03A5A5-1F88-4794-90B9-CD5AE5300DC5")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CBarcodeXClass : ICBarcodeX, CBarcodeX
    {
        /// <summary>
        /// Has no PreserveSig, so a failing HRESULT from the object is thrown as an exception
        /// instead of being returned. The colors here are plain int, unlike the uint BackColor and
        /// ForeColor of _DBarcodeX.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void CreateBMP(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Type, 
            [MarshalAs(UnmanagedType.BStr)] string Caption, 
            int ShowText, 
            int Widht, 
            int Height, 
            int StretchMode, 
            [MarshalAs(UnmanagedType.BStr)] string FontName, 
            int FontSize, 
            int BackColor, 
            int ForeColor);
        
        /// <summary>
        /// Takes the same leading arguments as CreateBMP but no BackColor or ForeColor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void CreatePNG(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Type, 
            [MarshalAs(UnmanagedType.BStr)] string Caption, 
            int ShowText, 
            int Width, 
            int Height, 
            int StretchMode, 
            [MarshalAs(UnmanagedType.BStr)] string FontName, 
            int FontSize);
        
        /// <summary>
        /// MarshalAs Struct marshals the result as a VARIANT, which the runtime turns into a .NET
        /// object; nothing here fixes the type it holds, so callers must test it before casting.
        /// Unlike CreatePNG, it takes no Filename.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPNGStream(
            int Type, 
            [MarshalAs(UnmanagedType.BStr)] string Caption, 
            int ShowText, 
            int Width, 
            int Height, 
            int StretchMode, 
            [MarshalAs(UnmanagedType.BStr)] string FontName, 
            int FontSize);
    }
    
    /// <summary>
    /// With no InterfaceType attribute a ComImport interface is bound as dual, and calls go through
    /// the vtable, so member order here must match the object's method table; reordering or
    /// inserting members makes calls land on the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("D89C268B-9C79-473C-AFF1-723FDE210396")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICBarcodeX
    {
        /// <summary>
        /// Parameters are passed by position in the vtable call, so their order and types, not
        /// their names, must match the object's.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateBMP(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Type, 
            [MarshalAs(UnmanagedType.BStr)] string Caption, 
            int ShowText, 
            int Widht, 
            int Height, 
            int StretchMode, 
            [MarshalAs(UnmanagedType.BStr)] string FontName, 
            int FontSize, 
            int BackColor, 
            int ForeColor);
        
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreatePNG(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Type, 
            [MarshalAs(UnmanagedType.BStr)] string Caption, 
            int ShowText, 
            int Width, 
            int Height, 
            int StretchMode, 
            [MarshalAs(UnmanagedType.BStr)] string FontName, 
            int FontSize);
        
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPNGStream(
            int Type, 
            [MarshalAs(UnmanagedType.BStr)] string Caption, 
            int ShowText, 
            int Width, 
            int Height, 
            int StretchMode, 
            [MarshalAs(UnmanagedType.BStr)] string FontName, 
            int FontSize);
    }
    
    /// <summary>
    /// The windowless helper as its coclass: "new CBarcodeX()" creates a CBarcodeXClass.
    /// </summary>
    [ComImport()]
    [Guid("D89C268B-9C79-473C-AFF1-723FDE210396")]
    [CoClass(typeof(CBarcodeXClass))]
    public interface CBarcodeX : ICBarcodeX
    {
    }
    
    /// <summary>
    /// The control as its coclass: "new BarcodeX()" creates a BarcodeXClass, with the dispatch
    /// interface and the events together.
    /// </summary>
    [ComImport()]
    [Guid("8E515445-86DF-11D3-A630-444553540001")]
    [CoClass(typeof(BarcodeXClass))]
    public interface BarcodeX : _DBarcodeX, _DBarcodeXEvents_Event
    {
    }
    
    /// <summary>
    /// The Guid is the control's CLSID, distinct from the 8E515445 interface id shared by
    /// _DBarcodeX and BarcodeX. The ComSourceInterfaces string lists source interface names
    /// separated by null characters and ends with a double null; here it names only
    /// _DBarcodeXEvents.
    /// </summary>
    [ComImport()]
    [Guid("8E515447-86DF-11D3-A630-444553540001")]
    [TypeLibType(((short)(38)))]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("_Caption")]
    [ComSourceInterfaces("BARCODEXLib._DBarcodeXEvents\0\0")]
    public class BarcodeXClass : _DBarcodeX, BarcodeX, _DBarcodeXEvents_Event
    {
        /// <summary>
        /// Each property repeats the _DBarcodeX declaration with the same DispId and marshaling;
        /// the two must stay in step, or calls through the class and calls through the interface
        /// reach different members.
        /// </summary>
        [DispId(-512)]
        public virtual extern stdole.IFontDisp Font
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(-501)]
        public virtual extern uint BackColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(-513)]
        public virtual extern uint ForeColor
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(0)]
        public virtual extern string _Caption
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(1)]
        public virtual extern bcxType BarcodeType
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(2)]
        public virtual extern int hasText
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(3)]
        public virtual extern int Orientation
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(4)]
        public virtual extern int PDF417Rows
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(5)]
        public virtual extern int PDF417Cols
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(6)]
        public virtual extern int PDF417ECLevel
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(7)]
        public virtual extern int Scaling
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(8)]
        public virtual extern string Title
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(9)]
        public virtual extern bcxAlign BarcodeAlign
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        [DispId(10)]
        public virtual extern stdole.IPictureDisp Picture
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        
        [DispId(11)]
        public virtual extern string GetCheckDigit
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(12)]
        public virtual extern string Caption
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(13)]
        public virtual extern int IsSizeOK
        {
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        
        /// <summary>
        /// These extern events have no C# field behind them; adding or removing a handler is
        /// handled by the runtime through the ComEventInterface attribute on
        /// _DBarcodeXEvents_Event.
        /// </summary>
        public virtual extern event _DBarcodeXEvents_DblClickEventHandler DblClick;
        
        public virtual extern event _DBarcodeXEvents_ClickEventHandler Click;
        
        public virtual extern event _DBarcodeXEvents_ResizeEventHandler Resize;
        
        public virtual extern event _DBarcodeXEvents_MouseUpEventHandler MouseUp;
        
        public virtual extern event _DBarcodeXEvents_MouseMoveEventHandler MouseMove;
        
        public virtual extern event _DBarcodeXEvents_MouseDownEventHandler MouseDown;
        
        /// <summary>
        /// Method members mirror _DBarcodeX in DispId, PreserveSig and marshaling, so each result
        /// comes back as the control returns it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern int Copy();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern int ShowProperties();
        
        /// <summary>
        /// As on _DBarcodeX, hDC is a 32-bit int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        public virtual extern int PaintAt(
            int hDC, 
            int x, 
            int y, 
            int w, 
            int h);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-550)]
        public virtual extern void Refresh();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(17)]
        public virtual extern int CreateEMF([MarshalAs(UnmanagedType.BStr)] string Filename);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(18)]
        public virtual extern int CreateBMP(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Width, 
            int Height);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern int CreatePNG(
            [MarshalAs(UnmanagedType.BStr)] string Filename, 
            int Width, 
            int Height);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern int GetMinWidth();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-552)]
        public virtual extern void AboutBox();
    }
    
    /// <summary>
    /// Helper class to support events in the interface '_DBarcodeXEvents'
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DBarcodeXEvents_SinkHelper : _DBarcodeXEvents
    {
        
        /// <summary>
        /// Each field holds the delegate for one event; a null field means that event has no
        /// handler, and a multicast delegate runs each combined handler in turn.
        /// </summary>
        public _DBarcodeXEvents_DblClickEventHandler m_DblClickDelegate;
        
        public _DBarcodeXEvents_ClickEventHandler m_ClickDelegate;
        
        public _DBarcodeXEvents_ResizeEventHandler m_ResizeDelegate;
        
        public _DBarcodeXEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        public _DBarcodeXEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        public _DBarcodeXEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        /// <summary>
        /// Public, so code outside the class can store a value here; this class itself only sets it
        /// to zero in the constructor.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The null check matters because the control can fire an event that has no handler;
        /// calling a null delegate would throw, and an exception leaving a COM-called method
        /// returns to the control as a failure HRESULT.
        /// </summary>
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }
        
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }
        
        public void Resize()
        {
            if ((this.m_ResizeDelegate != null))
            {
                this.m_ResizeDelegate();
            }
        }
        
        /// <summary>
        /// Arguments are passed through unchanged and by position; the lower-case parameter names
        /// differ from the delegate's, which has no effect on the call.
        /// </summary>
        public void MouseUp(
            short button, 
            short shift, 
            int x, 
            int y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(button, shift, x, y);
            }
        }
        
        public void MouseMove(
            short button, 
            short shift, 
            int x, 
            int y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(button, shift, x, y);
            }
        }
        
        public void MouseDown(
            short button, 
            short shift, 
            int x, 
            int y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(button, shift, x, y);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _DBarcodeXEvents_SinkHelper()
        {
            // These match the CLR default field values; a fresh sink has no handlers, so it
            // ignores every event until one of the public delegate fields is set.
            this.m_dwCookie = 0;
            this.m_DblClickDelegate = null;
            this.m_ClickDelegate = null;
            this.m_ResizeDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseDownDelegate = null;
        }
    }
}
