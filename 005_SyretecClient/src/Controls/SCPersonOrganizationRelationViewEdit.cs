namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between persons and organizations: SCPersonOrganizationRelationView while it is viewed, SCPersonOrganizationRelationEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCPersonOrganizationRelationViewEdit :
        SCEntityViewEditStandard<SCPersonOrganizationRelationView, SCPersonOrganizationRelationEdit>
    {
    }
}
