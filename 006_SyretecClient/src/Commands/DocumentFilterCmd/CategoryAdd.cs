/*
 * Defines a command that adds one category to the document filter held by the command's entity
 * view model. The category is chosen through the SCCategoryID dependency property, which is
 * registered as a dependency of the command's can-execute state. GetIsAvailable offers the command
 * only for a positive ID, on top of the base checks. When run, the command packs the filter ID and
 * the category ID into DocumentFilterAddCategoryData, sends it to the document management service
 * and turns a failed result into an exception.
 */
using System;
using System.Windows;
using System.Threading.Tasks;

using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.Exceptions;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;

using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.Commands.DocumentFilterCmd {

	public class CategoryAdd : AppCmdServerEntityExisting<IDocumentFilterViewModel>, IAppCmdDocumentFilterAddCategory {

		#region Static
		private static readonly Type ThisClass = typeof(CategoryAdd);

		/// <summary>
		/// Reuses the save verb and the generic save progress messages; only the label and the
		/// description are specific to adding a category.
		/// </summary>
		private static readonly AppCmdData commandData
			= new AppCmdData("DocumentFilterUpdate",
						new CmdVerbSave(), new CmdDocumentFilterAddCategoryName(), new CmdDocumentFilterAddCategoryDescription(),
						new CmdSaveInProgress(), new CmdSaveDone());
		#endregion Static

		#region SCCategoryID dependency property
		public long? SCCategoryID
		{
			get { return (long?)GetValue(SCCategoryIDProperty); }
			set { SetValue(SCCategoryIDProperty, value); }
		}

		/// <summary>
		/// Registered with ThisClass as owner type and no metadata, so the value starts as null,
		/// which keeps the command unavailable until a category is set.
		/// </summary>
		public static readonly DependencyProperty SCCategoryIDProperty =
			DependencyProperty.Register("SCCategoryID", typeof(long?), ThisClass);
		#endregion SCCategoryID dependency property

		#region Constructor
		public CategoryAdd(IViewModel viewModel, object source, string entitySourcePath)
			: base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath, false, false, false) { }
		#endregion Constructor

		protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector) {
			base.AddCanBeExecutedDependencies(pathCollector);
			// Without this path, a change to SCCategoryID would not be tracked as a dependency of
			// whether the command can be executed.
			pathCollector.AddPath<CategoryAdd>(this, c => c.SCCategoryID);
		}

		protected override bool GetIsAvailable() {
			if (!base.GetIsAvailable())
				return false;

			// Lifted comparison: null gives false, as do 0 and negative IDs, while 5 gives true.
			return SCCategoryID > 0;
		}

		protected override async Task ExecuteCommandAsync(ApplicationEvent evt) {
			// Guards the Value access below if execution is reached while the ID is still null.
			if (!SCCategoryID.HasValue)
				return;

			var addCategoryData
				= new DocumentFilterAddCategoryData(SCEntity.ID, SCCategoryID.Value);

			// Call server side service...
			var addCategoryResult = await(UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentFilterAddCategoryData>(evt, (um, p) => um.UpdateDocumentFilterAddCategory(p), addCategoryData));
			addCategoryResult.Result.ThrowExceptionOnFailed();
		}

		#region Nested CmdMessage Classes

		/// <summary>
		/// Gibt eine generische Bezeichnung des Kommandos zurück, die typischerweise als "Label" im UI verwendet wird
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Kategorie zu Dokumentenfilter hinzufügen")]
		[UserMessageInfoEn("Add category to document filter")]
		public sealed class CmdDocumentFilterAddCategoryName : UserMessage { }

		/// <summary>
		/// Gibt eine generische Beschreibung der Funktion des Kommandos zurück, die verwendet werden kann, z.B. in Tooltips im UI
		/// </summary>
		[Serializable]
		[UserMessageInfoDe("Fügt eine Kategory zum Dokumentenfilter hinzu")]
		[UserMessageInfoEn("Adds a category to the document filter")]
		public sealed class CmdDocumentFilterAddCategoryDescription : UserMessage { }
		#endregion Nested CmdMessage Classes
	}
}
