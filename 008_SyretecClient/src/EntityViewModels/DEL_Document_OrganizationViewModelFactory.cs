using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelCollection;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.DocMgmt.Com.Base.EntityEnums;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System.Linq.Expressions;

namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// Factory for creating instances of <see cref="DEL_Document_OrganizationViewModel"/>.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class DEL_Document_OrganizationViewModelFactory : EntityViewModelFactoryBase<DEL_Document_OrganizationViewModel>
    {
        #region Registration

        /// <summary>
        /// Register the view model and its factory to the registration container.
        /// </summary>
        /// <param name="c">Registration container instance.</param>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Register the view model factory
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_Document_OrganizationViewModelFactory>(c, DEL_Document_Organization.ENTITY_NAME);
        }

        #endregion Registration

        /// <inheritdoc/>
        public override DEL_Document_OrganizationViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            // A new view model is built on every call and the factory keeps no reference to it.
            // The pathes argument is passed through unchanged and is null when the view model is
            // not a retrieved one.
            return new DEL_Document_OrganizationViewModel(pathes);
        }
    }
}
