using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between persons and locations that also enters a new one: while a new one is entered,
    /// SCPersonLocationRelationEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCPersonLocationRelationViewEditCreate :
        SCEntityViewEditCreateStandard<SCPersonLocationRelationView, SCPersonLocationRelationEdit>
    {
        public SCPersonLocationRelationViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
