using System;
using Xunit;

namespace Syretec.Tests.Client.Commands
{
    /// <summary>
    /// A test that creates WPF objects, such as the commands, which are dependency objects. It is
    /// skipped where WPF cannot be loaded: on Linux, and wherever the test run does not bring the
    /// WPF framework along.
    /// </summary>
    public sealed class WpfFactAttribute : FactAttribute
    {
        public WpfFactAttribute()
        {
            if (!IsWpfAvailable())
                Skip = "Needs WPF (WindowsBase), which this test run cannot load.";
        }

        private static bool IsWpfAvailable()
        {
            if (!OperatingSystem.IsWindows())
                return false;

            try
            {
                return Type.GetType("System.Windows.DependencyObject, WindowsBase", false) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
