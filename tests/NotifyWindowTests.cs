/*
 * Shows a NotifyWindow, takes its only LinkLabel as the Close link and raises the protected click
 * handlers by reflection. The tests check the window style, the link toggling and that a link
 * click disposes the window. The window-click theory runs with and without the stubs directory on
 * PATH, passes a temporary log through BROWSER_LOG, and pumps messages until the window disposes
 * itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AlnoTo
{
    public class NotifyWindowTests
    {
        // Control.OnClick and LinkLabel.OnLinkClicked are protected: the tests raise them as a click would.
        static void Raise(object target, Type type, string method, EventArgs args)
        {
            type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { args });
        }

        static NotifyWindow ShowWindow(out LinkLabel close)
        {
            NotifyWindow window = new NotifyWindow();
            window.Show();
            // Single throws unless the form's top-level controls hold exactly one LinkLabel, so
            // that one is taken as the Close link.
            close = window.Controls.OfType<LinkLabel>().Single();
            return window;
        }

        [Fact]
        public void ShowsBorderlessTopMostOutOfTaskbarWithCloseHidden()
        {
            LinkLabel close;
            using (NotifyWindow window = ShowWindow(out close))
            {
                Assert.True(window.Visible);
                Assert.Equal(FormBorderStyle.None, window.FormBorderStyle);
                Assert.True(window.TopMost);
                Assert.False(window.ShowInTaskbar);
                Assert.False(close.Visible);
            }
        }

        [Fact]
        public void SetCloseVisibleShowsAndHidesTheLink()
        {
            LinkLabel close;
            using (NotifyWindow window = ShowWindow(out close))
            {
                window.setCloseVisible(true);
                Assert.True(close.Visible);
                window.setCloseVisible(false);
                Assert.False(close.Visible);
            }
        }

        [Fact]
        public void CloseLinkClosesTheWindow()
        {
            LinkLabel close;
            NotifyWindow window = ShowWindow(out close);
            window.setCloseVisible(true);
            // Closing a shown modeless form disposes it, so IsDisposed shows the window closed; no
            // using block is needed.
            Raise(close, typeof(LinkLabel), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(close.Links[0]));
            Assert.True(window.IsDisposed);
        }

        /// <summary>
        /// Read once, before any case edits PATH, so each case builds PATH from the same base and
        /// the stubs directory is never added twice.
        /// </summary>
        static readonly string PathWithoutStubs = Environment.GetEnvironmentVariable("PATH");

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ClickHidesOpensTheSiteThenCloses(bool browserFound)
        {
            string stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("PATH", browserFound ? stubs + Path.PathSeparator + PathWithoutStubs : PathWithoutStubs);
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);
            LinkLabel close;
            NotifyWindow window = ShowWindow(out close);
            Raise(window, typeof(Control), "OnClick", EventArgs.Empty);
            Assert.False(window.Visible);
            Stopwatch waited = Stopwatch.StartNew();
            // Closing comes later through the message loop, so DoEvents pumps it for at most ten
            // seconds; if the window still exists then, the next assertion fails.
            while (!window.IsDisposed && waited.Elapsed < TimeSpan.FromSeconds(10))
            {
                Application.DoEvents();
            }
            Assert.True(window.IsDisposed);
            // The log must hold the address line exactly when the stubs directory was on PATH.
            Assert.Equal(browserFound, File.ReadAllLines(log).Contains("http://www.vendor-site.example"));
        }
    }
}
