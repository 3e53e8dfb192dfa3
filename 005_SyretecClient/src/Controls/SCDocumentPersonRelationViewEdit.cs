namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between documents and persons: SCDocumentPersonRelationView while it is viewed, SCDocumentPersonRelationEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCDocumentPersonRelationViewEdit :
        SCEntityViewEditStandard<SCDocumentPersonRelationView, SCDocumentPersonRelationEdit>
    {
    }
}
