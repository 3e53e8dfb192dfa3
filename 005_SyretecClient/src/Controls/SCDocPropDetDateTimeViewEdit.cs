namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a date setting: SCDocPropDetDataTimeView while it is viewed, SCDocPropDetDateTimeEdit while it is
    /// edited; the form saves with the save command.
    /// </summary>
    public class SCDocPropDetDateTimeViewEdit :
        SCEntityViewEditStandard<SCDocPropDetDataTimeView, SCDocPropDetDateTimeEdit>
    {
    }
}
