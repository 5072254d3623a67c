/*
 * Tests AxBarcodeX while no ActiveX control is attached. Every wrapped property and method must
 * fail with AxHost.InvalidActiveXStateException naming the member and the kind of access. The
 * attach steps, run with nothing to attach to, must leave that state unchanged. Font and colors
 * must still read back what was set. AxBarcodeXEventMulticaster must forward each COM event to the
 * matching .NET event with the control as sender. AssertEveryMemberThrowsInvalidState serves the
 * first two tests, and it uses AssertInvalidState as its per-member check.
 */
namespace Tests
{
    using AxBARCODEXLib;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    /// <summary>
    /// AxBarcodeX as a form uses it, never attached: no ActiveX control is loaded here, and no
    /// window is shown.
    /// </summary>
    public class AxBarcodeXTests
    {
        /// <summary>
        /// Opens the protected steps that AxHost takes while it attaches the control.
        /// </summary>
        private class HostedBarcodeX : AxBarcodeX
        {
            /// <summary>
            /// Runs the steps in the order AxHost uses while attaching; the test expects none of
            /// them to throw when no control object exists.
            /// </summary>
            public void AttachAndSink()
            {
                AttachInterfaces();
                CreateSink();
                DetachSink();
            }
        }

        /// <summary>
        /// Compares the thrown exception's ToString with that of a fresh exception built from the
        /// same member and kind, so both the type and the message must match.
        /// </summary>
        private static void AssertInvalidState(string member, AxHost.ActiveXInvokeKind kind, Action call)
        {
            Exception thrown = Record.Exception(call);
            // Calls made through reflection arrive wrapped in TargetInvocationException.
            // Unwrapping lets property accesses and direct method calls be checked the same way.
            if (thrown is TargetInvocationException)
            {
                thrown = thrown.InnerException;
            }
            Assert.IsType<AxHost.InvalidActiveXStateException>(thrown);
            Assert.Equal(new AxHost.InvalidActiveXStateException(member, kind).ToString(), thrown.ToString());
        }

        private static void AssertEveryMemberThrowsInvalidState(AxBarcodeX control)
        {
            // Names are looked up by reflection, so a name missing from AxBarcodeX makes
            // GetProperty return null and the test fail with a NullReferenceException.
            string[] properties = { "Caption", "_Caption", "BarcodeType", "hasText", "Orientation", "PDF417Rows", "PDF417Cols",
                "PDF417ECLevel", "Scaling", "Title", "BarcodeAlign", "GetCheckDigit", "IsSizeOK", "Picture" };
            foreach (string name in properties)
            {
                PropertyInfo property = typeof(AxBarcodeX).GetProperty(name);
                // Setters are given the type's default value, such as 0 for an int or null for a
                // reference type, since only the state check is under test.
                object value = property.PropertyType.IsValueType ? Activator.CreateInstance(property.PropertyType) : null;
                AssertInvalidState(name, AxHost.ActiveXInvokeKind.PropertyGet, () => property.GetValue(control));
                AssertInvalidState(name, AxHost.ActiveXInvokeKind.PropertySet, () => property.SetValue(control, value));
            }
            // Keys are the member names expected in the exception message. The arguments are
            // arbitrary because each call must fail before using them.
            var methods = new Dictionary<string, Action>
            {
                { "AboutBox", () => control.AboutBox() },
                { "GetMinWidth", () => control.GetMinWidth() },
                { "CreatePNG", () => control.CreatePNG("barcode.png", 200, 80) },
                { "CreateBMP", () => control.CreateBMP("barcode.bmp", 200, 80) },
                { "CreateEMF", () => control.CreateEMF("barcode.emf") },
                { "CtlRefresh", () => control.CtlRefresh() },
                { "PaintAt", () => control.PaintAt(0, 0, 0, 200, 80) },
                { "ShowProperties", () => control.ShowProperties() },
                { "Copy", () => control.Copy() },
            };
            foreach (KeyValuePair<string, Action> method in methods)
            {
                AssertInvalidState(method.Key, AxHost.ActiveXInvokeKind.MethodInvoke, method.Value);
            }
        }

        [Fact]
        public void UnattachedBarcodeMembersThrowInvalidActiveXState()
        {
            AssertEveryMemberThrowsInvalidState(new AxBarcodeX());
        }

        [Fact]
        public void AttachAndSinkWithNoControlThrowNothingAndLeaveItUnattached()
        {
            var control = new HostedBarcodeX();
            control.AttachAndSink();
            // Reuses the fresh-control checks to show the attach steps left the control
            // unattached.
            AssertEveryMemberThrowsInvalidState(control);
        }

        [Fact]
        public void UnattachedAppearanceReadsBackWhatWasSet()
        {
            var control = new AxBarcodeX();
            var font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold);
            // These are AxHost properties, so they are expected to keep their values even with no
            // control behind them.
            control.Font = font;
            control.BackColor = Color.Yellow;
            control.ForeColor = Color.DarkBlue;
            Assert.Equal(font, control.Font);
            Assert.Equal(Color.Yellow, control.BackColor);
            Assert.Equal(Color.DarkBlue, control.ForeColor);
        }

        [Fact]
        public void MulticasterRaisesEachEventWithTheControlAsSender()
        {
            var control = new AxBarcodeX();
            var raised = new List<string>();
            // Same asserts the sender and returns an empty string, so each entry in raised is only
            // the event label and its arguments.
            control.ClickEvent += (sender, e) => raised.Add(Same(control, sender) + "Click");
            control.DblClick += (sender, e) => raised.Add(Same(control, sender) + "DblClick");
            control.ResizeEvent += (sender, e) => raised.Add(Same(control, sender) + "Resize");
            control.MouseDownEvent += (sender, e) => raised.Add(Same(control, sender) + $"Down {e.button} {e.shift} {e.x} {e.y}");
            control.MouseMoveEvent += (sender, e) => raised.Add(Same(control, sender) + $"Move {e.button} {e.shift} {e.x} {e.y}");
            control.MouseUpEvent += (sender, e) => raised.Add(Same(control, sender) + $"Up {e.button} {e.shift} {e.x} {e.y}");

            var multicaster = new AxBarcodeXEventMulticaster(control);
            multicaster.Click();
            multicaster.DblClick();
            multicaster.Resize();
            multicaster.MouseDown(1, 2, 30, 40);
            // Negative and large values check that the arguments reach the handler unchanged.
            multicaster.MouseMove(2, 1, -5, 70000);
            multicaster.MouseUp(4, 0, 31, 41);

            // The order must match the calls, showing each multicaster method raises its event
            // before returning.
            Assert.Equal(new[] { "Click", "DblClick", "Resize", "Down 1 2 30 40", "Move 2 1 -5 70000", "Up 4 0 31 41" }, raised);
        }

        private static string Same(AxBarcodeX control, object sender)
        {
            Assert.Same(control, sender);
            return "";
        }

        [Fact]
        public void MulticasterWithNoHandlerOrARemovedOneCallsNothing()
        {
            var control = new AxBarcodeX();
            int calls = 0;
            EventHandler click = (sender, e) => calls++;
            _DBarcodeXEvents_MouseDownEventHandler down = (sender, e) => calls++;
            control.ClickEvent += click;
            control.MouseDownEvent += down;
            // Both handlers are removed before the multicaster is made, so no event has a
            // subscriber. Raising them must then do nothing rather than throw.
            control.ClickEvent -= click;
            control.MouseDownEvent -= down;

            var multicaster = new AxBarcodeXEventMulticaster(control);
            multicaster.Click();
            multicaster.DblClick();
            multicaster.Resize();
            multicaster.MouseDown(1, 0, 1, 1);
            multicaster.MouseMove(1, 0, 1, 1);
            multicaster.MouseUp(1, 0, 1, 1);

            Assert.Equal(0, calls);
        }
    }
}
