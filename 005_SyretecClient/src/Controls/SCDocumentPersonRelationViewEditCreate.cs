using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of a relation type between documents and persons that also enters a new one: while a new one is entered,
    /// SCDocumentPersonRelationEdit saves with the create command instead of the save command.
    /// </summary>
    public class SCDocumentPersonRelationViewEditCreate :
        SCEntityViewEditCreateStandard<SCDocumentPersonRelationView, SCDocumentPersonRelationEdit>
    {
        public SCDocumentPersonRelationViewEditCreate()
            : base(null, null, v => v.SCAppCmdNameSave, StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
