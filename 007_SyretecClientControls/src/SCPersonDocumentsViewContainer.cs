/*
 * Hosts an SCPersonDocumentsView in the generic entity control container.
 */
namespace Syretec.Client.Controls
{
    public class SCPersonDocumentsViewContainer : SCEntityControlContainer<SCPersonDocumentsView>
    {
    }
}
