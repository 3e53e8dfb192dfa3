/*
 * Registers validation tests for the view models of several DEL_-prefixed entities. In
 * AddAllValidationTests, each adder class feeds its inherited collector with checks on its own
 * fields, plus nested validation of related view models. Each factory class builds one such adder
 * from the event, path set, view model and collector it is given. The rules are static fields,
 * created once per adder type and shared by every instance, and their lambdas read only the view
 * model they are evaluated against. DEL_StorageLocation and DEL_StorageLocation_FileType name each
 * other's factories, so those two adders refer to each other in a loop.
 */
using Syretec.Client;
using Syretec.Client.Validation;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.EntityViewModels.Validation
{
	/// <summary>
	/// Adds the tests for a DEL_PersonCommunicationChannelRelation view model: nested validation of
	/// its DeletedItem and Tenant view models, and a non-empty check on each matching ID.
	/// </summary>
	public class DEL_PersonCommunicationChannelRelationValidationTestAdder : EntityValidationTestAdder<IDEL_PersonCommunicationChannelRelationViewModel>
	{
		/// <summary>
		/// Only forwards its arguments to the base adder; this class holds no state of its own.
		/// </summary>
		public DEL_PersonCommunicationChannelRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Each related view model is added before the rule on its own ID, so tests reach the
		/// collector in the order DeletedItem, DeletedItemID, Tenant, TenantID. The same pairing of
		/// navigation property and ID property repeats in every adder below.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_PersonCommunicationChannelRelationViewModel viewModel)
		{
			// The string "DeletedItem" is paired with viewModel.DeletedItem, and the second
			// generic argument names the factory type for that related view model.
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			// The rule is a shared static instance, so the same object is handed to the collector
			// for every view model validated by this type.
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
		/// <summary>
		/// Both strings are literals rather than nameof expressions, so renaming DeletedItemID on
		/// the view model interface leaves "DeletedItemID" unchanged here. The lambda re-reads
		/// vm.DeletedItemID each time it runs, so the result follows the current value and not the
		/// value at registration.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonCommunicationChannelRelationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonCommunicationChannelRelationViewModel>(
			"DEL_PersonCommunicationChannelRelation",
			"DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonCommunicationChannelRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonCommunicationChannelRelationViewModel>(
			"DEL_PersonCommunicationChannelRelation",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// Each call builds a new adder from exactly the arguments passed; nothing is cached or reused
	/// between calls.
	/// </summary>
	public class DEL_PersonCommunicationChannelRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_PersonCommunicationChannelRelationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonCommunicationChannelRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_PersonCommunicationChannelRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

	/// <summary>
	/// Same shape as the communication-channel relation adder: nested DeletedItem and Tenant
	/// validation, each followed by a reference check on its ID.
	/// </summary>
	public class DEL_PersonLocationRelationValidationTestAdder : EntityValidationTestAdder<IDEL_PersonLocationRelationViewModel>
	{
		public DEL_PersonLocationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonLocationRelationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// The four calls register nested DeletedItem validation, the DeletedItemID check, nested
		/// Tenant validation and the TenantID check, in that order.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_PersonLocationRelationViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
		/// <summary>
		/// "DEL_PersonLocationRelation" is the entity name this rule carries. It is a hand-kept
		/// literal, so copying this rule to another adder means changing it as well.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonLocationRelationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonLocationRelationViewModel>(
			"DEL_PersonLocationRelation",
			"DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonLocationRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonLocationRelationViewModel>(
			"DEL_PersonLocationRelation",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// Returns a new DEL_PersonLocationRelationValidationTestAdder on every call, passing all four
	/// arguments through unchanged.
	/// </summary>
	public class DEL_PersonLocationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_PersonLocationRelationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonLocationRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_PersonLocationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

	/// <summary>
	/// Third relation adder of the same form, for DEL_PersonOrganizationRelation view models.
	/// </summary>
	public class DEL_PersonOrganizationRelationValidationTestAdder : EntityValidationTestAdder<IDEL_PersonOrganizationRelationViewModel>
	{
		public DEL_PersonOrganizationRelationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Registration order matches the other relation adders: each related view model comes
		/// first, then the check on its ID.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_PersonOrganizationRelationViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
		/// <summary>
		/// Static and readonly in practice, since nothing in this class reassigns it, so one rule
		/// object serves all instances of the adder.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonOrganizationRelationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonOrganizationRelationViewModel>(
			"DEL_PersonOrganizationRelation",
			"DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonOrganizationRelationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_PersonOrganizationRelationViewModel>(
			"DEL_PersonOrganizationRelation",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// A plain pass-through factory: the event, paths, view model and collector all go straight
	/// into the new adder.
	/// </summary>
	public class DEL_PersonOrganizationRelationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_PersonOrganizationRelationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_PersonOrganizationRelationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_PersonOrganizationRelationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

	/// <summary>
	/// Unlike the relation adders, this one nests a DEL_Person view model rather than a
	/// DeletedItem, and checks PersonID alongside TenantID.
	/// </summary>
	public class DEL_Person_CommunicationChannelValidationTestAdder : EntityValidationTestAdder<IDEL_Person_CommunicationChannelViewModel>
	{
		public DEL_Person_CommunicationChannelValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Person_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// The Person and Tenant blocks follow the same two-step pattern: nested validation of the
		/// navigation property, then the reference check on its ID.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_Person_CommunicationChannelViewModel viewModel)
		{
			// The nested view model is typed as IDEL_PersonViewModel, and
			// DEL_PersonValidationTestAdderFactory is the factory named for it, under the path
			// segment "Person".
			AddSubEntityViewModelValidation<IDEL_PersonViewModel, DEL_PersonValidationTestAdderFactory>("Person", viewModel.Person);
			AddViewModelValidationTest(rulePersonIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
		/// <summary>
		/// Checks that vm.PersonID is a non-empty reference, reporting under entity
		/// "DEL_Person_CommunicationChannel" and property "PersonID".
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_CommunicationChannelViewModel> rulePersonIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_CommunicationChannelViewModel>(
			"DEL_Person_CommunicationChannel",
			"PersonID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.PersonID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_CommunicationChannelViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_CommunicationChannelViewModel>(
			"DEL_Person_CommunicationChannel",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// Creates one DEL_Person_CommunicationChannelValidationTestAdder per call; callers hold the
	/// adder it returns.
	/// </summary>
	public class DEL_Person_CommunicationChannelValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Person_CommunicationChannelViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Person_CommunicationChannelViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_Person_CommunicationChannelValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

	/// <summary>
	/// Adds tests for a DEL_Person_Location view model: nested DEL_Person and Tenant validation,
	/// plus the PersonID and TenantID reference checks.
	/// </summary>
	public class DEL_Person_LocationValidationTestAdder : EntityValidationTestAdder<IDEL_Person_LocationViewModel>
	{
		public DEL_Person_LocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Person_LocationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// The registration sequence is identical to the DEL_Person_CommunicationChannel adder;
		/// only the view model type differs.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_Person_LocationViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDEL_PersonViewModel, DEL_PersonValidationTestAdderFactory>("Person", viewModel.Person);
			AddViewModelValidationTest(rulePersonIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
		/// <summary>
		/// The first constructor argument is "DEL_Person_Location", which keeps this rule's reports
		/// apart from the same-named PersonID rules in sibling adders.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_LocationViewModel> rulePersonIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_LocationViewModel>(
			"DEL_Person_Location",
			"PersonID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.PersonID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_LocationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_LocationViewModel>(
			"DEL_Person_Location",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// Pass-through factory for DEL_Person_Location adders.
	/// </summary>
	public class DEL_Person_LocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Person_LocationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Person_LocationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_Person_LocationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

	/// <summary>
	/// Adds tests for a DEL_Person_Organization view model, in the same form as the other
	/// DEL_Person_* adders.
	/// </summary>
	public class DEL_Person_OrganizationValidationTestAdder : EntityValidationTestAdder<IDEL_Person_OrganizationViewModel>
	{
		public DEL_Person_OrganizationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Person_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Person is nested before PersonID is checked, and Tenant before TenantID.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_Person_OrganizationViewModel viewModel)
		{
			AddSubEntityViewModelValidation<IDEL_PersonViewModel, DEL_PersonValidationTestAdderFactory>("Person", viewModel.Person);
			AddViewModelValidationTest(rulePersonIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
		/// <summary>
		/// Each closed generic adder type gets its own copy of this static field, so it does not
		/// clash with the field of the same name in the other classes.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_OrganizationViewModel> rulePersonIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_OrganizationViewModel>(
			"DEL_Person_Organization",
			"PersonID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.PersonID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_OrganizationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_Person_OrganizationViewModel>(
			"DEL_Person_Organization",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// Builds a DEL_Person_OrganizationValidationTestAdder from the four arguments with no further
	/// setup.
	/// </summary>
	public class DEL_Person_OrganizationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_Person_OrganizationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_Person_OrganizationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_Person_OrganizationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

	/// <summary>
	/// The only adder here with a length rule and a list of children. It checks Definition length,
	/// nests DeletedItem and Tenant with their ID checks, then validates every entry of FileTypes.
	/// </summary>
	public class DEL_StorageLocationValidationTestAdder : EntityValidationTestAdder<IDEL_StorageLocationViewModel>
	{
		public DEL_StorageLocationValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_StorageLocationViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// The Definition length check comes first, then the DeletedItem and Tenant pairs, and the
		/// FileTypes list last.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_StorageLocationViewModel viewModel)
		{
			// Checks Definition against the 500-character limit defined in
			// ruleDefinitionStringMaxLength below.
			AddViewModelValidationTest(ruleDefinitionStringMaxLength);
			AddSubEntityViewModelValidation<IDeletedItemViewModel, DeletedItemValidationTestAdderFactory>("DeletedItem", viewModel.DeletedItem);
			AddViewModelValidationTest(ruleDeletedItemIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
			// Uses the list variant, passing the whole FileTypes collection with the factory for
			// DEL_StorageLocation_FileType view models under the path segment "FileTypes". The
			// file-type adder in turn nests a DEL_StorageLocation, which closes the loop between
			// the two types.
			AddSubEntityListViewModelValidation<IDEL_StorageLocation_FileTypeViewModel, DEL_StorageLocation_FileTypeValidationTestAdderFactory>("FileTypes", viewModel.FileTypes);
		}
		/// <summary>
		/// The limit 500 appears twice: once as data given to the rule, and once inside the lambda
		/// that performs the check. Changing one without the other would make the stated limit and
		/// the tested limit disagree, for example a rule reporting 500 while testing 400.
		/// </summary>
		private static ViewModelValidationRuleStringMaxLength<IDEL_StorageLocationViewModel> ruleDefinitionStringMaxLength = new ViewModelValidationRuleStringMaxLength<IDEL_StorageLocationViewModel>(
			"DEL_StorageLocation",
			"Definition",
			500,
			vm => StandardValidationFunctions.StringMaxLength(vm.Definition, 500));
		/// <summary>
		/// Same DeletedItemID reference check as in the relation adders, but labelled with entity
		/// "DEL_StorageLocation".
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocationViewModel> ruleDeletedItemIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocationViewModel>(
			"DEL_StorageLocation",
			"DeletedItemID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.DeletedItemID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocationViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocationViewModel>(
			"DEL_StorageLocation",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// Returns a new DEL_StorageLocationValidationTestAdder per call.
	/// DEL_StorageLocation_FileTypeValidationTestAdder names this factory type for its
	/// StorageLocation property.
	/// </summary>
	public class DEL_StorageLocationValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_StorageLocationViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_StorageLocationViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_StorageLocationValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

	/// <summary>
	/// Adds tests for one DEL_StorageLocation_FileType view model: nested validation of its owning
	/// DEL_StorageLocation and of its Tenant, with a reference check on each ID.
	/// </summary>
	public class DEL_StorageLocation_FileTypeValidationTestAdder : EntityValidationTestAdder<IDEL_StorageLocation_FileTypeViewModel>
	{
		public DEL_StorageLocation_FileTypeValidationTestAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_StorageLocation_FileTypeViewModel viewModel, IValidationTestCollector validationRules)
			: base(evt, pathes, viewModel, validationRules)
		{
		}

		/// <summary>
		/// Reached for each element when a storage location's FileTypes list is validated, and also
		/// usable on its own through its factory.
		/// </summary>
		protected override void AddAllValidationTests(IDEL_StorageLocation_FileTypeViewModel viewModel)
		{
			// Nests the parent storage location under the path segment "StorageLocation", which
			// points back to the DEL_StorageLocation adder above.
			AddSubEntityViewModelValidation<IDEL_StorageLocationViewModel, DEL_StorageLocationValidationTestAdderFactory>("StorageLocation", viewModel.StorageLocation);
			AddViewModelValidationTest(ruleStorageLocationIDReferenceNotEmpty);
			AddSubEntityViewModelValidation<ITenantViewModel, TenantValidationTestAdderFactory>("Tenant", viewModel.Tenant);
			AddViewModelValidationTest(ruleTenantIDReferenceNotEmpty);
		}
		/// <summary>
		/// Requires a non-empty StorageLocationID, so a file-type entry with no owning storage
		/// location fails this rule.
		/// </summary>
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocation_FileTypeViewModel> ruleStorageLocationIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocation_FileTypeViewModel>(
			"DEL_StorageLocation_FileType",
			"StorageLocationID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.StorageLocationID));
		private static ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocation_FileTypeViewModel> ruleTenantIDReferenceNotEmpty = new ViewModelValidationRuleReferenceNotEmpty<IDEL_StorageLocation_FileTypeViewModel>(
			"DEL_StorageLocation_FileType",
			"TenantID",
			vm => StandardValidationFunctions.ReferenceNotEmpty(vm.TenantID));
	}

	/// <summary>
	/// The factory type passed as the list factory for DEL_StorageLocation's FileTypes; each call
	/// builds a fresh file-type adder.
	/// </summary>
	public class DEL_StorageLocation_FileTypeValidationTestAdderFactory : IEntityValidationTestAdderFactory<IDEL_StorageLocation_FileTypeViewModel>
	{
		public IValidationTestAdder CreateValidationRuleAdder(ApplicationEvent evt, EntityPathes pathes, IDEL_StorageLocation_FileTypeViewModel viewModel, IValidationTestCollector validationRules)
		{
			return new DEL_StorageLocation_FileTypeValidationTestAdder(evt, pathes, viewModel, validationRules);
		}
	}

}
