using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;

using System.Linq.Expressions;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A view of an organization within its edit form.
    /// </summary>
    public class SCOrganizationViewEdit : SCEntityViewEditStandard<SCOrganizationView, SCOrganizationEdit>
    {
        /// <summary>
        /// constructor
        /// </summary>
        public SCOrganizationViewEdit() : base(
            (SCOrganizationView c) => c.SCOrganization,
            (SCOrganizationEdit c) => c.SCOrganization)
        {
        }
    }
}
