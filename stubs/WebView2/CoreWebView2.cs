// Stand-in for Microsoft.Web.WebView2.Core's CoreWebView2 and its profile: see WebView2.cs beside it.
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        private readonly Control view;

        internal CoreWebView2(Control view)
        {
            this.view = view;
        }

        public CoreWebView2Profile Profile { get; } = new CoreWebView2Profile();

        /// <summary>Shows the current address again; the stand-in has no page to fetch.</summary>
        public void Reload()
        {
            view.Invalidate();
        }
    }

    public class CoreWebView2Profile
    {
        /// <summary>The stand-in keeps no cache, cookies or history, so there is nothing to clear.</summary>
        public Task ClearBrowsingDataAsync()
        {
            return Task.CompletedTask;
        }
    }
}
