/*
 * Supplies DocumentViewModel instances to the composition container. Register binds this factory
 * under the Document entity name, and CreateEntityViewModel builds a new view model from the given
 * entity paths.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using Syretec.Composition;
using Syretec.General.Trace;
using Syretec.Client;
using Syretec.Client.Diagnostics;

// ReSharper disable RedundantCaseLabel
// ReSharper disable RedundantEmptyDefaultSwitchBranch
namespace Syretec.Client.EntityViewModels
{
    /// <summary>
    /// A factory class for creating DocumentViewModel instances
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class DocumentViewModelFactory : EntityViewModelFactoryBase<DocumentViewModel>
    {
        #region Container Registration
        /// <summary>
        /// The key it is registered under is Document.ENTITY_NAME, which ties requests for that
        /// entity to this factory.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DocumentViewModelFactory>(c, Syretec.Database.Entities.Document.ENTITY_NAME);
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Builds a new instance on every call, with nothing cached or shared.
        /// </summary>
        public override DocumentViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new DocumentViewModel(pathes);
        }
        #endregion
}
}
