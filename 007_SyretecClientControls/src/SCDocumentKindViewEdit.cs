using System.Linq.Expressions;
using Syretec.Client.CommandContainer;
using Syretec.Client.Commands;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// SCDocumentKindViewEdit
    /// </summary>
    public class SCDocumentKindViewEdit :
        SCEntityViewEditStandard<SCDocumentKindView, SCDocumentKindEdit>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SCDocumentKindViewEdit()
            : base(
                c => c.SCDocumentKind, c => c.SCDocumentKind)
        {
        }
    }

    /// <summary>
    /// SCDocumentKindViewEditCreate
    /// </summary>
    public class SCDocumentKindViewEditCreate :
        SCEntityViewEditCreateStandard<SCDocumentKindView, SCDocumentKindEdit>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SCDocumentKindViewEditCreate()
            : base(c => c.SCDocumentKind,
                   c => c.SCDocumentKind,
                   v => v.SCAppCmdNameSave,
                   StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
