/*
 * Registers the factory that creates KeyWordViewModel instances with the dependency container
 * under KeyWord.ENTITY_NAME, following the same attribute-driven pattern as
 * FileTypeViewModelFactory.
 */
using System.Data.Common;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Syretec.Client.EntityViewModels;
using Syretec.Composition;
using Syretec.Composition.Modularization;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.DataReader;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Info;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;

namespace Syretec.Client.EntityViewModels
{
    [ContainerRegistrationInfoClass]
    public class KeyWordViewModelFactory : EntityViewModelFactoryBase<KeyWordViewModel>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<KeyWordViewModelFactory>(c, KeyWord.ENTITY_NAME);
        }

        /// <summary>
        /// Builds a new KeyWordViewModel from the given pathes on every call; nothing is cached
        /// between calls.
        /// </summary>
        public override KeyWordViewModel CreateEntityViewModel(EntityPathes pathes)
        {
            return new KeyWordViewModel(pathes);
        }
    }
}
