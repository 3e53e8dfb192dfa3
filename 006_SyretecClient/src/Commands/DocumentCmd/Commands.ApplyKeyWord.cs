/*
 * Adds one key word to every selected document of a filtered document list. The constructor binds
 * the document provider and the key word ID from view model paths into two read-only dependency
 * properties. AddCanBeExecutedDependencies registers both, and GetIsAvailable needs both present
 * before the command can run. ExecuteCommandAsync then walks the provider's items and awaits one
 * key word insert per selected document, one after another.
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
	public class ApplyKeyWord : AppCmdClient
	{
		/// <summary>
		/// Owner type passed to DependencyProperty.Register for both properties below.
		/// </summary>
		private static readonly Type ThisClass = typeof(ApplyKeyWord);


		public static readonly DependencyProperty SCDocumentsFilteredProperty =
			DependencyProperty.Register("SCDocumentsFiltered", typeof(IAvailableItemsProvider), ThisClass);
		/// <summary>
		/// Getter only: the value arrives through the binder added in the constructor, never
		/// through a setter on this class.
		/// </summary>
		public IAvailableItemsProvider SCDocumentsFiltered { get => (IAvailableItemsProvider)GetValue(SCDocumentsFilteredProperty); }
		public static readonly DependencyProperty SCKeyWordIDProperty =
			DependencyProperty.Register("SCKeyWordID", typeof(long?), ThisClass);
		public long? SCKeyWordID { get => (long?)GetValue(SCKeyWordIDProperty); }


		private static readonly AppCmdData commandData = new AppCmdData("DocumentKeyWordApply",
			 cmdVerb: new CmdVerbApply(),
			 cmdName: new CmdDocumentKeyWordApplyName(),
			 cmdExplanation: new CmdDocumentKeyWordApplyDescription());

		[Serializable]
		[UserMessageInfoDe("Schlagwort anwenden")]
		[UserMessageInfoEn("Apply KeyWord")]
		public sealed class CmdDocumentKeyWordApplyName : UserMessage
		{
		}

		[Serializable]
		[UserMessageInfoDe("Wendet das Schlagewort auf die selektierten Dokumente an")]
		[UserMessageInfoEn("Apply the key word to the selected documents")]
		public sealed class CmdDocumentKeyWordApplyDescription : UserMessage
		{
		}

		public ApplyKeyWord(IViewModel viewModel, string viewModelDocuumentsFilteredPath, string viewModelKeyWordIDPath)
		: base(viewModel, commandData)
		{
			AddPropertyBinder(SCDocumentsFilteredProperty, viewModel, viewModelDocuumentsFilteredPath);
			AddPropertyBinder(SCKeyWordIDProperty, viewModel, viewModelKeyWordIDPath);
		}

		protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
		{
			base.AddCanBeExecutedDependencies(pathCollector);
			// Both inputs of GetIsAvailable are registered, so a change to either one is part of
			// the command's dependencies.
			pathCollector.AddPath(this, c => c.SCDocumentsFiltered);
			pathCollector.AddPath(this, c => c.SCKeyWordID);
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

			if (!SCKeyWordID.HasValue)
			{
				return false;
			}

			return true;
		}

		protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
		{
			// Repeats the availability guards, so running without a provider or a key word ID
			// changes no document.
			if (SCDocumentsFiltered == null)
			{
				return;
			}

			if (!SCKeyWordID.HasValue)
			{
				return;
			}

			// ToList takes a snapshot of the available items before any insert is awaited. With
			// three items of which two are selected, exactly two inserts run in list order. If one
			// insert throws, the later ones are not attempted.
			List<IDocumentCreateViewModel> selDocuments = SCDocumentsFiltered.GetAvailableItems<IDocumentCreateViewModel>().ToList();
			foreach (IDocumentCreateViewModel document in selDocuments)
			{
				if (document.IsSelected)
				{
					await document.KeyWords.InsertEntityAsync(evt, SCKeyWordID.Value);
				}
			}
		}
	}
}
