/*
 * Registers CategoryViewModelFactory in the container under Category's entity name, and turns the
 * entity paths it receives into a new CategoryViewModel.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Client;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Access;

#nullable disable
namespace Syretec.Client.EntityViewModels
{
	[ContainerRegistrationInfoClass]
	public class CategoryViewModelFactory : EntityViewModelFactoryBase<CategoryViewModel>
	{
		/// <summary>
		/// Hides the base Register with new, so the container calls this version for this factory
		/// type.
		/// </summary>
		[ContainerRegisterMethod]
		public static new void Register(IGenericRegistrationContainer c)
		{
			ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<CategoryViewModelFactory>(c, Category.ENTITY_NAME);
		}

		/// <summary>
		/// Each call hands the paths straight to a fresh view model, and nothing is cached or
		/// shared between calls.
		/// </summary>
		public override CategoryViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			return new CategoryViewModel(pathes);
		}
	}
}
