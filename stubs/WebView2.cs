// Stand-in for Microsoft.Web.WebView2 (its runtime is Windows-only): a plain control that keeps the
// address it was sent to in Source and the settings the designers give it. It shows no page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core { internal class NamespaceMarker { } }

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties
    {
    }

    public class WebView2 : Control, ISupportInitialize
    {
        public bool AllowExternalDrop { get; set; }
        public CoreWebView2CreationProperties CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; } = Color.White;
        public Uri Source { get; set; }
        public double ZoomFactor { get; set; } = 1;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
