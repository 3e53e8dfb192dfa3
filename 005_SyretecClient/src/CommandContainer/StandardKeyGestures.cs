using System.Windows.Input;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Key gestures of the standard commands, the same in every view.
    /// </summary>
    public static class StandardKeyGestures
    {
        /// <summary>
        /// Saves the changes of the view: Ctrl+S.
        /// </summary>
        public static KeyGesture Save => new KeyGesture(Key.S, ModifierKeys.Control);
    }
}
