/*
 * xUnit checks that Form1 shows and closes, and that a new instance reports this assembly's
 * version and can load invariant-culture LangDropdown resources.
 */
using System.Globalization;
using Xunit;

namespace WindowsISODownloader.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void OpensAndCloses()
        {
            var form = new Form1();
            form.Show();
            Assert.True(form.Visible);
            form.Close();
            // Closing a form opened with Show, not ShowDialog, disposes it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void StartingStateHasOwnVersionAndLangDropdownResources()
        {
            using (var form = new Form1())
            {
                Assert.Equal(typeof(Form1).Assembly.GetName().Version.ToString(), form.GlobalVersion);
                // Loads the set if needed, without falling back to parent cultures.
                Assert.NotNull(form.LangDropdown.GetResourceSet(CultureInfo.InvariantCulture, true, false));
            }
        }
    }
}
