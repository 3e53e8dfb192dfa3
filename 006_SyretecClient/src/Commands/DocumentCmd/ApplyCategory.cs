/*
 * Adds one category to every selected document in a filtered list on the client. Two dependency
 * properties receive the document list provider and the category ID from view model paths given to
 * the constructor. The command is available only when both are set, and both paths are registered
 * so the check can follow their changes. Execution walks the provider's items and awaits one
 * category insertion for each selected item, in list order.
 */
using System.Windows;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Commands.DocumentCmd;

public class ApplyCategory : AppCmdClient
{
    #region Fields

    private static readonly Type ThisClass = typeof(ApplyCategory);

    /// <summary>
    /// Static and shared by every instance; it holds the action ID and the localized verb, name and
    /// description messages declared below.
    /// </summary>
    private static readonly AppCmdData commandData = new(
        actionId: ClientFramework.FormDocumentCategoryApply,
        cmdVerb: new CmdVerbApply(),
        cmdName: new CmdDocumentCategoryApplyName(),
        cmdExplanation: new CmdDocumentCategoryApplyDescription()
        );

    public static readonly DependencyProperty SCDocumentsFilteredProperty = DependencyProperty.Register(
        nameof(SCDocumentsFiltered),
        typeof(IAvailableItemsProvider),
        ThisClass);

    public static readonly DependencyProperty SCCategoryIDProperty = DependencyProperty.Register(
        nameof(SCCategoryID),
        typeof(long?),
        ThisClass);

    #endregion Fields

    #region Constructors and destructors

    /// <summary>
    /// Both path strings are resolved against viewModel. Both properties have only getters, so
    /// these binders are the only way the shown code gives them values.
    /// </summary>
    public ApplyCategory(
        IViewModel viewModel,
        string viewModelDocuumentsFilteredPath,
        string viewModelCategoryIDPath)
    : base(
        viewModel,
        commandData)
    {
        AddPropertyBinder(
            SCDocumentsFilteredProperty,
            viewModel,
            viewModelDocuumentsFilteredPath);

        AddPropertyBinder(
            SCCategoryIDProperty,
            viewModel,
            viewModelCategoryIDPath);
    }

    #endregion Constructors and destructors

    #region User messages

    [UserMessageInfoEn("Apply Category")]
    [UserMessageInfoDe("Kategorie anwenden")]
    [Serializable]
    public sealed class CmdDocumentCategoryApplyName : UserMessage
    {
    }

    [UserMessageInfoEn("Apply the Category to the selected documents")]
    [UserMessageInfoDe("Wendet die Kategorie auf die selektierten Dokumente an")]
    [Serializable]
    public sealed class CmdDocumentCategoryApplyDescription : UserMessage
    {
    }

    #endregion User messages

    #region Overrides

    protected override void AddCanBeExecutedDependencies(
        PathCollector<AppCmdBase> pathCollector)
    {
        base.AddCanBeExecutedDependencies(pathCollector);

        _ = pathCollector.AddPath(this, c => c.SCDocumentsFiltered);
        _ = pathCollector.AddPath(this, c => c.SCCategoryID);
    }

    protected override bool GetIsAvailable()
    {
        if (!base.GetIsAvailable())
            return false;

        if (SCDocumentsFiltered is null)
            return false;

        // A category ID of 0 still counts as set; only null blocks the command.
        if (!SCCategoryID.HasValue)
            return false;

        return true;
    }

    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
    {
        if (SCDocumentsFiltered is not null)
        {
            if (SCCategoryID.HasValue)
            {
                // ToList takes a snapshot first, so the awaited inserts below iterate a fixed set.
                // The inserts are awaited one at a time. If one throws, later items are not
                // processed and earlier items keep the category.
                List<IDocumentCreateViewModel> viewModels = SCDocumentsFiltered.GetAvailableItems<IDocumentCreateViewModel>().ToList();
                foreach (IDocumentCreateViewModel viewModel in viewModels)
                {
                    if (viewModel.IsSelected)
                    {
                        await viewModel.Categories.InsertEntityAsync(evt, SCCategoryID.Value);
                    }
                }
            }
        }
    }

    #endregion Overrides

    #region Properties

    public IAvailableItemsProvider? SCDocumentsFiltered => (IAvailableItemsProvider)GetValue(SCDocumentsFilteredProperty);

    public long? SCCategoryID => (long?)GetValue(SCCategoryIDProperty);

    # endregion Properties
}
