// Stand-in for the WebView2 control (Microsoft.Web.WebView2.WinForms), which needs the Windows-only
// Edge runtime. It fetches and draws no page: it keeps the addresses it was sent to, moves through
// them with GoBack and GoForward, and shows the current address as its only content.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        private readonly List<Uri> history = new List<Uri>();
        private int current = -1;

        public WebView2()
        {
            CoreWebView2 = new CoreWebView2(this);
        }

        public bool AllowExternalDrop { get; set; }
        public object CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get => BackColor; set => BackColor = value; }
        public double ZoomFactor { get; set; }
        public CoreWebView2 CoreWebView2 { get; }

        /// <summary>
        /// The current address. Setting it drops the forward entries and adds the new address.
        /// </summary>
        public Uri Source
        {
            get => current < 0 ? null : history[current];
            set
            {
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add(value);
                MoveTo(history.Count - 1);
            }
        }

        public void GoBack()
        {
            if (current > 0)
                MoveTo(current - 1);
        }

        public void GoForward()
        {
            if (current < history.Count - 1)
                MoveTo(current + 1);
        }

        private void MoveTo(int index)
        {
            current = index;
            Text = Source.ToString();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(8, 8), ForeColor);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
