/*
 * Registers a factory under the date-time-pattern entity name and builds a view model of that type
 * from the given entity paths on each request.
 */
using Syretec.General.Database;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Common;
using Syretec.Database.Model.SelectBuilder;
using Syretec.General.DataExchange;
using Syretec.General.Trace;
using Syretec.Client;
using Syretec.General.Plugin;
using Syretec.General.Processes;
using Syretec.Client.Database.Messages;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.General.Communication;
using Syretec.Client.Global;
using Syretec.DocMgmt.Entities;
using Syretec.Client.ViewModel.Communication;
using Syretec.Database.Model.Path;
using Syretec.Database.Filter;
using Syretec.Database.Model.Sort;
using Syretec.Database.Model;

namespace Syretec.Client.EntityViewModels
{
	/// <summary>
	/// The two composition attributes tag this class and its Register method for the registration
	/// container.
	/// </summary>
	[Syretec.Composition.ContainerRegistrationInfoClass]
	public class DEL_DocPropDetDateTimePatternViewModelFactory : EntityViewModelFactoryBase<DEL_DocPropDetDateTimePatternViewModel>
	{

		[Syretec.Composition.ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			// The generic argument is the factory type itself; the second argument is the entity
			// name it is registered under.
			Syretec.Composition.ContainerRegistrationHelperClientDatabase.RegisterEntityViewModelFactory<DEL_DocPropDetDateTimePatternViewModelFactory>(c, DEL_DocPropDetDateTimePattern.ENTITY_NAME);
		}
		/// <summary>
		/// Every call returns a new view model built from the given paths.
		/// </summary>
		public override DEL_DocPropDetDateTimePatternViewModel CreateEntityViewModel(EntityPathes pathes)
		{
			return new DEL_DocPropDetDateTimePatternViewModel(pathes);
		}
	}
}
