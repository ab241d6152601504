using System.Windows.Forms;

namespace Talsatia.Youtube
{
    /// <summary>
    /// A window holding the browser that the live-event and channel sign-in steps drive.
    /// </summary>
    public partial class YoutubeEvent : Form
    {
        public YoutubeEvent()
        {
            InitializeComponent();
        }

        public WebBrowser WebBrowserControl
        {
            get { return webBrowser1; }
        }
    }
}
