/*
 * Adds one person to an existing document filter on the server. The filter entity comes through
 * the base class from the source and path given to the constructor. The person ID is a dependency
 * property with a public setter that callers assign directly. The command is available only for a
 * positive person ID, and execution sends the filter ID and person ID to the document management
 * service, turning a failed response into an exception.
 */
using JetBrains.Annotations;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System.Windows;

namespace Syretec.Client.Commands.DocumentFilterCmd;

public class PersonAdd : AppCmdServerEntityExisting<EntityViewModels.IDocumentFilterViewModel>, IAppCmdDocumentFilterAddPerson
{
    #region Fields

    private static readonly Type ThisClass = typeof(PersonAdd);

    private static readonly AppCmdData commandData = new(
        actionId: ClientFramework.FormDocumentFilterUpdate,
        cmdVerb: new CmdVerbSave(),
        cmdName: new CmdDocumentFilterAddPersonName(),
        cmdExplanation: new CmdDocumentFilterAddPersonDescription(),
        cmdDoingIt: new CmdSaveInProgress(),
        cmdDone: new CmdSaveDone()
        );

    /// <summary>
    /// Not bound in the constructor; its value comes only from callers using the SCPersonID setter.
    /// </summary>
    public static readonly DependencyProperty SCPersonIDProperty = DependencyProperty.Register(
        nameof(SCPersonID),
        typeof(long?),
        ThisClass);

    #endregion Fields

    #region Constructors and destructors

    public PersonAdd(IViewModel viewModel, object source, string entitySourcePath)
    : base(
        viewModel,
        commandData,
        DocMgmtCommandIDs.DOCFILTER_UPDATE,
        source,
        entitySourcePath,
        false,
        false,
        false)
    {
    }

    #endregion Constructors and destructors

    #region User messages

    [UserMessageInfoEn("Add person to document filter")]
    [UserMessageInfoDe("Person zu Dokumentenfilter hinzufügen")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterAddPersonName : UserMessage
    {
    }

    [UserMessageInfoEn("Adds a person to the document filter")]
    [UserMessageInfoDe("Fügt eine Person zum Dokumentenfilter hinzu")]
    [UsedImplicitly]
    [Serializable]
    public sealed class CmdDocumentFilterAddPersonDescription : UserMessage
    {
    }

    #endregion User messages

    #region Overrides

    protected override void AddCanBeExecutedDependencies(
        PathCollector<AppCmdBase> pathCollector)
    {
        base.AddCanBeExecutedDependencies(pathCollector);

        _ = pathCollector.AddPath(this, c => c.SCPersonID);
    }

    protected override bool GetIsAvailable()
    {
        if (!base.GetIsAvailable())
            return false;

        // This is a lifted comparison on long?: null gives false, and so do 0 and negative values.
        // For example, SCPersonID = 7 passes, while null or 0 keeps the command unavailable.
        return SCPersonID > 0;
    }

    protected override async Task ExecuteCommandAsync(
        ApplicationEvent evt)
    {
        // Guards against null so that .Value below cannot throw.
        if (SCPersonID is null)
            return;

        DocumentFilterAddPersonData updateData = new(
            SCEntity.ID,
            SCPersonID.Value);

        // ThrowExceptionOnFailed converts a failed server response into an exception; the
        // successful result carries nothing used here, so it is discarded.
        _ = (await UIData.ServerSession
            .CallServiceAsync<IDocumentManagementService, IDocumentFilterAddPersonData>(
                evt,
                (um, p) => um.UpdateDocumentFilterAddPerson(p),
                updateData))
            .ThrowExceptionOnFailed();
    }

    #endregion Overrides

    #region Properties

    public long? SCPersonID
    {
        get => (long?)GetValue(SCPersonIDProperty);
        set => SetValue(SCPersonIDProperty, value);
    }

    # endregion Properties
}
