namespace Syretec.Client.Controls
{
    /// <summary>
    /// Object that takes part in the bindings of a view without being shown, such as a command.
    /// </summary>
    public interface INonVisualElement
    {
    }
}
