using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a date setting that also enters a new one: while a new one is entered,
    /// SCDocPropDetDateTimeEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCDocPropDetDateTimeViewEditCreate :
        SCEntityViewEditCreateStandard<SCDocPropDetDataTimeView, SCDocPropDetDateTimeEdit>
    {
        public SCDocPropDetDateTimeViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
