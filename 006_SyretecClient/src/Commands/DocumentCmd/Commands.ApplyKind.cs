/*
 * Sets one document kind on every selected document of a filtered document list. The provider and
 * the kind ID come from view model paths bound in the constructor, both are registered as
 * dependencies, and GetIsAvailable requires both. Unlike the key word, organization and person
 * commands, execution awaits nothing: it assigns KindID on each selected view model directly and
 * returns a completed task.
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
	public class ApplyKind : AppCmdClient
	{
		private static readonly Type ThisClass = typeof(ApplyKind);


		public static readonly DependencyProperty SCDocumentsFilteredProperty =
			DependencyProperty.Register("SCDocumentsFiltered", typeof(IAvailableItemsProvider), ThisClass);
		public IAvailableItemsProvider SCDocumentsFiltered { get => (IAvailableItemsProvider)GetValue(SCDocumentsFilteredProperty); }
		public static readonly DependencyProperty SCKindIDProperty =
			DependencyProperty.Register("SCKindID", typeof(long?), ThisClass);
		public long? SCKindID { get => (long?)GetValue(SCKindIDProperty); }


		private static readonly AppCmdData commandData = new AppCmdData("DocumentKindApply",
			 cmdVerb: new CmdVerbApply(),
			 cmdName: new CmdDocumentKindApplyName(),
			 cmdExplanation: new CmdDocumentKindApplyDescription());

		[Serializable]
		[UserMessageInfoDe("Dokumentenart anwenden")]
		[UserMessageInfoEn("Apply document kind")]
		public sealed class CmdDocumentKindApplyName : UserMessage
		{
		}

		[Serializable]
		[UserMessageInfoDe("Wendet die Dokumentenart auf die selektierten Dokumente an")]
		[UserMessageInfoEn("Apply the document kind to the selected documents")]
		public sealed class CmdDocumentKindApplyDescription : UserMessage
		{
		}

		/// <summary>
		/// Both paths are bound here; the read-only properties above rely on these binders for
		/// their values.
		/// </summary>
		public ApplyKind(IViewModel viewModel, string viewModelDocuumentsFilteredPath, string viewModelKindIDPath)
		: base(viewModel, commandData)
		{
			AddPropertyBinder(SCDocumentsFilteredProperty, viewModel, viewModelDocuumentsFilteredPath);
			AddPropertyBinder(SCKindIDProperty, viewModel, viewModelKindIDPath);
		}

		protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
		{
			base.AddCanBeExecutedDependencies(pathCollector);
			pathCollector.AddPath(this, c => c.SCDocumentsFiltered);
			pathCollector.AddPath(this, c => c.SCKindID);
		}

		/// <summary>
		/// Available only when the base allows it, a provider is bound and a kind ID is present.
		/// </summary>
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

			if (!SCKindID.HasValue)
			{
				return false;
			}

			return true;
		}

		protected override Task ExecuteCommandAsync(ApplicationEvent evt)
		{
			// The same guards are repeated, so executing without both inputs leaves every document
			// unchanged.
			if (SCDocumentsFiltered == null)
			{
				return Task.CompletedTask;
			}

			if (!SCKindID.HasValue)
			{
				return Task.CompletedTask;
			}

			// Items are copied to a list first; an empty list or one with nothing selected simply
			// changes nothing.
			List<IDocumentCreateViewModel> selDocuments = SCDocumentsFiltered.GetAvailableItems<IDocumentCreateViewModel>().ToList();
			foreach (IDocumentCreateViewModel document in selDocuments)
			{
				if (document.IsSelected)
				{
					// Plain assignment replaces any kind the document had, and since HasValue was
					// checked the value written is never null. Applying kind 5 to two selected
					// documents holding kind 3 and no kind leaves both at 5.
					document.KindID = SCKindID;
				}
			}

			return Task.CompletedTask;
		}
	}
}
