/*
 * Adds one person to every selected document of a filtered document list. A document provider and
 * a person ID are bound from view model paths into read-only dependency properties and registered
 * as availability dependencies. GetIsAvailable requires the base check, a provider and a person
 * ID. Execution awaits one person insert per selected document, in the order the provider returns
 * them.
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
	public class ApplyPerson : AppCmdClient
	{
		private static readonly Type ThisClass = typeof(ApplyPerson);


		public static readonly DependencyProperty SCDocumentsFilteredProperty =
			DependencyProperty.Register("SCDocumentsFiltered", typeof(IAvailableItemsProvider), ThisClass);
		public IAvailableItemsProvider SCDocumentsFiltered { get => (IAvailableItemsProvider)GetValue(SCDocumentsFilteredProperty); }
		public static readonly DependencyProperty SCPersonIDProperty =
			DependencyProperty.Register("SCPersonID", typeof(long?), ThisClass);
		/// <summary>
		/// No setter: the bound view model path is the only source of this value.
		/// </summary>
		public long? SCPersonID { get => (long?)GetValue(SCPersonIDProperty); }


		private static readonly AppCmdData commandData = new AppCmdData("DocumentPersonApply",
			 cmdVerb: new CmdVerbApply(),
			 cmdName: new CmdDocumentPersonApplyName(),
			 cmdExplanation: new CmdDocumentPersonApplyDescription());

		[Serializable]
		[UserMessageInfoDe("Person anwenden")]
		[UserMessageInfoEn("Apply Person")]
		public sealed class CmdDocumentPersonApplyName : UserMessage
		{
		}

		[Serializable]
		[UserMessageInfoDe("Wendet die Person auf die selektierten Dokumente an")]
		[UserMessageInfoEn("Apply the person to the selected documents")]
		public sealed class CmdDocumentPersonApplyDescription : UserMessage
		{
		}

		public ApplyPerson(IViewModel viewModel, string viewModelDocuumentsFilteredPath, string viewModelPersonIDPath)
		: base(viewModel, commandData)
		{
			AddPropertyBinder(SCDocumentsFilteredProperty, viewModel, viewModelDocuumentsFilteredPath);
			AddPropertyBinder(SCPersonIDProperty, viewModel, viewModelPersonIDPath);
		}

		/// <summary>
		/// Adds both bound properties to the base dependencies, so either one changing affects
		/// whether the command is available.
		/// </summary>
		protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
		{
			base.AddCanBeExecutedDependencies(pathCollector);
			pathCollector.AddPath(this, c => c.SCDocumentsFiltered);
			pathCollector.AddPath(this, c => c.SCPersonID);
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

			if (!SCPersonID.HasValue)
			{
				return false;
			}

			return true;
		}

		protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
		{
			// Same checks as GetIsAvailable; missing input makes execution a no-op.
			if (SCDocumentsFiltered == null)
			{
				return;
			}

			if (!SCPersonID.HasValue)
			{
				return;
			}

			// The list is materialized before awaiting, so the loop walks a fixed set of items.
			// For example, five items with one selected yield one insert.
			List<IDocumentCreateViewModel> selDocuments = SCDocumentsFiltered.GetAvailableItems<IDocumentCreateViewModel>().ToList();
			foreach (IDocumentCreateViewModel document in selDocuments)
			{
				if (document.IsSelected)
				{
					// Inserts are awaited sequentially with the triggering event; a throwing
					// insert leaves later selected documents without the person.
					await document.Persons.InsertEntityAsync(evt, SCPersonID.Value);
				}
			}
		}
	}
}
