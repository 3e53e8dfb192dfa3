namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between documents and organizations: SCDocumentOrganizationRelationView while it is viewed, SCDocumentOrganizationRelationEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCDocumentOrganizationRelationViewEdit :
        SCEntityViewEditStandard<SCDocumentOrganizationRelationView, SCDocumentOrganizationRelationEdit>
    {
    }
}
