/*
 * Bundles the button, shift state and x, y position of a mouse move, so MouseMoveEvent handlers on
 * AxBarcodeX receive them as one object.
 */
namespace AxBARCODEXLib
{
    using Microsoft.CSharp;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public class _DBarcodeXEvents_MouseMoveEvent
    {
        /// <summary>
        /// Public mutable fields: button and shift are 16-bit, the coordinates 32-bit, and all are
        /// stored as passed.
        /// </summary>
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DBarcodeXEvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
