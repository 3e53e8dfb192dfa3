/*
 * Adds one organization to every selected document of a filtered document list. The constructor
 * binds the document provider and the organization ID from view model paths into read-only
 * dependency properties. Both are registered as availability dependencies, and the command is
 * offered only when the base allows it and both values are present. Execution inserts the
 * organization into each selected document's organization collection, awaiting each insert in
 * turn.
 */
using Syretec.General.Messages;
using System;
using System.Collections.Generic;
using Syretec.Client.Command;
using System.Windows;
using Syretec.Client.Composition;
using System.Linq;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.Controls;
using System.Threading.Tasks;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.DocumentCmd
{
	public class ApplyOrganization : AppCmdClient
	{
		private static readonly Type ThisClass = typeof(ApplyOrganization);


		public static readonly DependencyProperty SCDocumentsFilteredProperty =
			DependencyProperty.Register("SCDocumentsFiltered", typeof(IAvailableItemsProvider), ThisClass);
		public IAvailableItemsProvider SCDocumentsFiltered { get => (IAvailableItemsProvider)GetValue(SCDocumentsFilteredProperty); }
		public static readonly DependencyProperty SCOrganizationIDProperty =
			DependencyProperty.Register("SCOrganizationID", typeof(long?), ThisClass);
		/// <summary>
		/// Nullable, so a missing organization can be told apart; only HasValue is tested, so any
		/// present value, zero included, counts as set.
		/// </summary>
		public long? SCOrganizationID { get => (long?)GetValue(SCOrganizationIDProperty); }


		private static readonly AppCmdData commandData = new AppCmdData("DocumentOrganizationApply",
			 cmdVerb: new CmdVerbApply(),
			 cmdName: new CmdDocumentOrganizationApplyName(),
			 cmdExplanation: new CmdDocumentOrganizationApplyDescription());

		[Serializable]
		[UserMessageInfoDe("Organisation anwenden")]
		[UserMessageInfoEn("Apply organization")]
		public sealed class CmdDocumentOrganizationApplyName : UserMessage
		{
		}

		[Serializable]
		[UserMessageInfoDe("Wendet die Organisation auf die selektierten Dokumente an")]
		[UserMessageInfoEn("Apply the organization to the selected documents")]
		public sealed class CmdDocumentOrganizationApplyDescription : UserMessage
		{
		}

		public ApplyOrganization(IViewModel viewModel, string viewModelDocuumentsFilteredPath, string viewModelOrganizationIDPath)
		: base(viewModel, commandData)
		{
			AddPropertyBinder(SCDocumentsFilteredProperty, viewModel, viewModelDocuumentsFilteredPath);
			AddPropertyBinder(SCOrganizationIDProperty, viewModel, viewModelOrganizationIDPath);
		}

		protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
		{
			base.AddCanBeExecutedDependencies(pathCollector);
			pathCollector.AddPath(this, c => c.SCDocumentsFiltered);
			// Registering both paths ties the command's availability to changes in the provider
			// and the organization ID.
			pathCollector.AddPath(this, c => c.SCOrganizationID);
		}

		protected override bool GetIsAvailable()
		{
			if (!base.GetIsAvailable())
			{
				return false;
			}

			if (SCDocumentsFiltered == null)
			{
				return false;
			}

			if (!SCOrganizationID.HasValue)
			{
				return false;
			}

			return true;
		}

		protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
		{
			// Guards mirror GetIsAvailable, so a call without both inputs returns without touching
			// any document.
			if (SCDocumentsFiltered == null)
			{
				return;
			}

			if (!SCOrganizationID.HasValue)
			{
				return;
			}

			// Only items with IsSelected true are handled; unselected items of the filtered list
			// are skipped, and an empty list leads to no insert calls at all.
			List<IDocumentCreateViewModel> selDocuments = SCDocumentsFiltered.GetAvailableItems<IDocumentCreateViewModel>().ToList();
			foreach (IDocumentCreateViewModel document in selDocuments)
			{
				if (document.IsSelected)
				{
					// Each insert receives the triggering event and finishes before the next
					// document starts, so inserts never overlap. With four selected documents,
					// four inserts run in list order; an exception from one stops the loop.
					await document.Organizations.InsertEntityAsync(evt, SCOrganizationID.Value);
				}
			}
		}
	}
}
