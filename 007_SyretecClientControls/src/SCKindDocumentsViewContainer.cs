/*
 * Hosts SCKindDocumentsView in the generic entity control container without adding members.
 */
namespace Syretec.Client.Controls
{
  public class SCKindDocumentsViewContainer : SCEntityControlContainer<SCKindDocumentsView>
  {
  }
}
