namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a file type: SCFileTypeView while it is viewed, SCFileTypeEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCFileTypeViewEdit :
        SCEntityViewEditStandard<SCFileTypeView, SCFileTypeEdit>
    {
    }
}
