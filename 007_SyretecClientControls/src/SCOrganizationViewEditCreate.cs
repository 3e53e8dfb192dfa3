using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

using System.Linq.Expressions;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A view of an organization within its edit form that has a Save button that causes a new record to be saved rather than
    /// updating an existing record.
    /// </summary>
    public class SCOrganizationViewEditCreate : SCEntityViewEditCreateStandard<SCOrganizationView, SCOrganizationEdit>
    {
        /// <summary>
        /// constructor
        /// </summary>
        public SCOrganizationViewEditCreate() : base(
            (SCOrganizationView c) => c.SCOrganization,
            (SCOrganizationEdit c) => c.SCOrganization,
            (SCOrganizationEdit v) => v.SCAppCmdNameSave,
            StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
