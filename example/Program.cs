namespace BarcodeExample
{
    using AxBARCODEXLib;
    using BARCODEXLib;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// A form hosting AxBarcodeX the way a designer-made form does. It needs the barcode ActiveX
    /// control registered (Windows); clicking the barcode writes it to barcode.png.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            string caption = args.Length > 0 ? args[0] : "123456789012";
            var barcode = new AxBarcodeX();
            var form = new Form();
            ((ISupportInitialize)barcode).BeginInit();
            barcode.Dock = DockStyle.Fill;
            form.Controls.Add(barcode);
            ((ISupportInitialize)barcode).EndInit();

            form.Shown += (sender, e) =>
            {
                barcode.BarcodeType = bcxType.bcxEAN13;
                barcode.Caption = caption;
            };
            barcode.ClickEvent += (sender, e) =>
                Console.WriteLine(barcode.CreatePNG("barcode.png", barcode.Width, barcode.Height));
            Application.Run(form);
        }
    }
}
