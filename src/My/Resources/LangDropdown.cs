/*
 * Lazily creates one ResourceManager for the LangDropdown resources embedded in this assembly on
 * first read of ResourceManager, then returns that cached instance on every later read.
 */
using System.Resources;

namespace WindowsISODownloader.My.Resources
{
    internal static class LangDropdown
    {
        private static ResourceManager _ResourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (_ResourceManager == null)
                {
                    _ResourceManager = new ResourceManager("WindowsISODownloader.My.Resources.LangDropdown", typeof(LangDropdown).Assembly);
                }
                return _ResourceManager;
            }
        }
    }
}
