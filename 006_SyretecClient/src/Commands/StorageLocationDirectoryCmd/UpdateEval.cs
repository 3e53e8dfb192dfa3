/*
 * Saves a single evaluation of a storage location directory to the server. The evaluation is
 * supplied through the bindable SCEvaluation property, and the command is available only when it
 * is set. ExecuteCommandAsync takes the evaluation's ID, type and expression, resolves each of its
 * five assignment IDs through GetEntityId from UpdateGenEvalBase, and sends the result to
 * IDocumentManagementService.UpdateStorageLocationDirectoryEval. A failed call throws through
 * ThrowExceptionOnFailed.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;
using System.Reflection.Emit;
using Syretec.Database.Entities;
using System.Windows;
using Syretec.Client.ClientDataStorage;
using Syretec.Client.Database;
using Syretec.Client.EntityViewModels;
using Syretec.Database;
using Syretec.General.Communication;
using Syretec.Client.Trace;
using Syretec.General.Trace;
using Syretec.General.Messages;

namespace Syretec.Client.Commands.StorageLocationDirectoryCmd;

public class UpdateEval : UpdateGenEvalBase,
	IAppCmdStorLocDirEvalUpdate,
	IAppCmdStorLocDirGenEvalUpdate
{
	[Serializable]
	[UserMessageInfoDe("Ändert die Daten der Auswertung des Verzeichnisses")]
	[UserMessageInfoEn("Updates the data of the evaluation of the directory")]
	public sealed class CmdStorageLocationDirectoryEvalUpdateDescription : UserMessage { }

	[Serializable]
	[UserMessageInfoDe("Auswertungs-Verzeichnisdaten ändern")]
	[UserMessageInfoEn("Update evaluation directory data")]
	public sealed class CmdStorageLocationDirectoryEvalUpdateName : UserMessage { }

	private static readonly AppCmdData commandData = new(
			"StorageLocationDirectoryEvalUpdate"
			, new CmdVerbSave()
			, new CmdStorageLocationDirectoryEvalUpdateName()
			, new CmdStorageLocationDirectoryEvalUpdateDescription()
			, new CmdSaveInProgress()
			, new CmdSaveDone());

	public UpdateEval(Client.ViewModel.IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
		: base(viewModel, commandData, source, entitySourcePath, closeViewOnSuccess) { }

	/// <summary>
	/// Used as the owner type when SCEvaluationProperty is registered, so it has to be initialized
	/// before that field.
	/// </summary>
	private static readonly Type ThisClass = typeof(UpdateEval);

	protected override void AddCanBeExecutedDependencies(Controls.PathCollector<AppCmdBase> pathCollector)
	{
		base.AddCanBeExecutedDependencies(pathCollector);
		// Watching SCEvaluation re-checks availability whenever a different evaluation is
		// assigned, or when the property is cleared.
		pathCollector.AddPath(this, c => c.SCEvaluation);
	}

	protected override bool GetIsAvailable()
	{
		if (!base.GetIsAvailable())
		{
			return false;
		}

		if (SCEvaluation == null)
		{
			return false;
		}

		return true;
	}

	protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
	{
		// The row version is taken from SCEntity, the directory, and not from the evaluation. Each
		// assignment ID is passed to GetEntityId together with its entity name and SCSetEntityName
		// and SCSetEntityID, so the value sent can differ from the one stored on the evaluation.
		StorageLocationDirectoryEvaluationUpdateData githubData = new(
			SCEvaluation.ID
			, SCEntity.RowVersion
			, SCEvaluation.EvaluationType
			, SCEvaluation.Expression
			, GetEntityId(Syretec.Database.Entities.Category.ENTITY_NAME, SCEvaluation.DocumentCategoryID, SCSetEntityName, SCSetEntityID)
			, GetEntityId(Syretec.Database.Entities.KeyWord.ENTITY_NAME, SCEvaluation.DocumentKeyWordID, SCSetEntityName, SCSetEntityID)
			, GetEntityId(Syretec.Database.Entities.DocumentKind.ENTITY_NAME, SCEvaluation.DocumentKindID, SCSetEntityName, SCSetEntityID)
			, GetEntityId(Syretec.Database.Entities.Organization.ENTITY_NAME, SCEvaluation.DocumentOrganizationID, SCSetEntityName, SCSetEntityID)
			, GetEntityId(Syretec.Database.Entities.Person.ENTITY_NAME, SCEvaluation.DocumentPersonID, SCSetEntityName, SCSetEntityID)
			);

		(await UIData.ServerSession.CallServiceAsync(
				evt,
				(IDocumentManagementService um, IClientRequest<IStorageLocationDirectoryEvaluationUpdateData> p) => um.UpdateStorageLocationDirectoryEval(p)
				, githubData))
			.Result.ThrowExceptionOnFailed();
	}	

	/// <summary>
	/// Registering SCEvaluation as a dependency property lets the view bind it, and its value is
	/// stored through GetValue and SetValue.
	/// </summary>
	public static DependencyProperty SCEvaluationProperty = DependencyProperty.Register(
	  "SCEvaluation",
	  typeof(IStorageLocationDirectory_Evaluation),
	  ThisClass
	 );

	/// <summary>
	/// Can be null. ExecuteCommandAsync reads it without a check and relies on GetIsAvailable
	/// having refused a null value.
	/// </summary>
	public IStorageLocationDirectory_Evaluation? SCEvaluation
	{
		get => (IStorageLocationDirectory_Evaluation?)GetValue(SCEvaluationProperty);
		set => SetValue(SCEvaluationProperty, value);
	}


}
