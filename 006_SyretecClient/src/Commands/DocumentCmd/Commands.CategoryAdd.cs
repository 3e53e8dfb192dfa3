/*
 * Adds a category to one existing document by calling the document management service. The
 * document entity is handled by the base class from the source and path given to the constructor,
 * while the category ID is a settable dependency property registered as an availability
 * dependency. The command is available only for a positive category ID. Execution sends the
 * document ID and category ID to the service and turns a failed result into an exception.
 */
using Syretec.General.Messages;
using System;
using Syretec.Client.Command;
using System.Windows;
using Syretec.Client.Composition;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Controls;
using Syretec.General.Communication;
using Syretec.General.UAC;
using System.Threading.Tasks;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.DocumentCmd
{
	public class CategoryAdd : AppCmdServerEntityExisting<IDocumentViewModel>, IAppCmdDocumentAddCategory
	{
		private static readonly Type ThisClass = typeof(CategoryAdd);


		/// <summary>
		/// Shares the DocumentUpdate key and the save verb and progress messages with
		/// CategoryRemove.
		/// </summary>
		private static readonly AppCmdData commandData = new AppCmdData("DocumentUpdate",
			 cmdVerb: new CmdVerbSave(),
			 cmdName: new CmdDocumentAddCategoryName(),
			 cmdExplanation: new CmdDocumentAddCategoryDescription(),
			 cmdDoingIt: new CmdSaveInProgress(),
			 cmdDone: new CmdSaveDone());

		[Serializable]
		[UserMessageInfoDe("Kategorie zu Dokument hinzufügen")]
		[UserMessageInfoEn("Add category to document")]
		public sealed class CmdDocumentAddCategoryName : UserMessage
		{
		}

		[Serializable]
		[UserMessageInfoDe("Fügt eine Kategorie zum Dokument hinzu")]
		[UserMessageInfoEn("Adds a category to the document")]
		public sealed class CmdDocumentAddCategoryDescription : UserMessage
		{
		}

		public static readonly DependencyProperty SCCategoryIDProperty =
			DependencyProperty.Register("SCCategoryID", typeof(long?), ThisClass);

		public CategoryAdd(IViewModel viewModel, object source, string entitySourcePath)
		: base(viewModel, commandData, DocMgmtCommandIDs.DOCUMENT_UPDATE, source, entitySourcePath, false, false, false)
		{
		}

		protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
		{
			base.AddCanBeExecutedDependencies(pathCollector);
			pathCollector.AddPath(this, c => c.SCCategoryID);
		}

		protected override bool GetIsAvailable()
		{
			if (!base.GetIsAvailable())
			{
				return false;
			}
			// Rejects null, zero and negative IDs: 0 or -1 leaves the command unavailable, while 7
			// lets it through if the base allows.
			if (SCCategoryID == null || SCCategoryID <= 0)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Has a setter and, unlike the Apply commands, no binder in the constructor, so its value
		/// is set on the command from outside.
		/// </summary>
		public long? SCCategoryID
		{
			get
			{
				return (long?)GetValue(SCCategoryIDProperty);
			}
			set
			{
				SetValue(SCCategoryIDProperty, value);
			}
		}

		protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
		{
			if (SCCategoryID == null)
			{
				return;
			}
			// SCEntity comes from the base class; ThrowExceptionOnFailed turns a failed service
			// result into an exception instead of returning quietly.
			DocumentAddCategoryData data = new DocumentAddCategoryData(SCEntity!.ID, SCCategoryID!.Value);
			(await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentAddCategoryData>(evt, (um, p) => um.UpdateDocumentAddCategory(p), data)).Result.ThrowExceptionOnFailed();
		}
	}
}
