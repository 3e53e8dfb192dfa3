namespace Syretec.Client.Controls
{
    /// <summary>
    /// Link to an entity inside a text or a list: shows the name of the entity and opens its view
    /// when clicked.
    /// </summary>
    public class SCEntityHyperlinkTextBlock : SCEntityReference
    {
    }
}
