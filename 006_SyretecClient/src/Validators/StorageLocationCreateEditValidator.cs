/*
 * Validation rules for creating or editing a storage location come from a rule adder built by a
 * factory. The adder receives the event, a shared path set, the view model's storage location
 * entity and the collector, and adds all of its tests.
 */
using Syretec.Client.ViewModels;
using Syretec.Client.Validation;
using Syretec.Client.EntityViewModels.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;
using Syretec.Database.Model.Path.PathEntities;

namespace Syretec.Client.Validators
{
	public class StorageLocationCreateEditValidator : ValidatorBase<IStorageLocationCreateEditViewModel>
	{
		/// <summary>
		/// Built once with an empty path list and shared by every validation call.
		/// </summary>
		private static readonly EntityPathes PATHES = new EntityPathes<StorageLocationPath>([]);

		protected override void AddAllValidationRules(ApplicationEvent evt, IStorageLocationCreateEditViewModel viewModel, IValidationTestCollector ruleList)
		{
			new StorageLocationValidationTestAdderFactory().CreateValidationRuleAdder(evt, PATHES, viewModel.StorageLocation.Entity, ruleList).AddAllValidationTests();
		}
	}
}
