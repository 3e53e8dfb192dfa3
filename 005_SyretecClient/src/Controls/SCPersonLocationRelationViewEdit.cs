namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between persons and locations: SCPersonLocationRelationView while it is viewed, SCPersonLocationRelationEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCPersonLocationRelationViewEdit :
        SCEntityViewEditStandard<SCPersonLocationRelationView, SCPersonLocationRelationEdit>
    {
    }
}
