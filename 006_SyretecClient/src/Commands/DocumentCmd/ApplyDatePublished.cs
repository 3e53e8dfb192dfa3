/*
 * Copies one publication date onto every selected document in a filtered list on the client. A
 * provider of the documents and a nullable date are bound from view model paths given to the
 * constructor. The command is available only when both are present, and the two paths are
 * registered as availability dependencies. Execution is synchronous: it sets the date property on
 * each selected item directly and returns a completed task, so nothing is sent to a server here.
 */
using System;
using System.Threading.Tasks;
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

public class ApplyDatePublished : AppCmdClient
{
    #region Fields

    private static readonly Type ThisClass = typeof(ApplyDatePublished);

    private static readonly AppCmdData commandData = new(
        actionId: ClientFramework.FormDocumentDatePublishedApply,
        cmdVerb: new CmdVerbApply(),
        cmdName: new CmdDocumentDatePublishedApplyName(),
        cmdExplanation: new CmdDocumentDatePublishedApplyDescription()
        );

    public static readonly DependencyProperty SCDocumentsFilteredProperty = DependencyProperty.Register(
        nameof(SCDocumentsFiltered),
        typeof(IAvailableItemsProvider),
        ThisClass);

    /// <summary>
    /// Typed as DateTime? so that an unset date is null; a null value makes the command unavailable
    /// rather than clearing any dates.
    /// </summary>
    public static readonly DependencyProperty SCDateDocumentPublishedProperty = DependencyProperty.Register(
        nameof(SCDateDocumentPublished),
        typeof(DateTime?),
        ThisClass);

    #endregion Fields

    #region Constructors and destructors

    public ApplyDatePublished(
        IViewModel viewModel,
        string viewModelDocumentsFilteredPath,
        string viewModelDatePath)
    : base(
        viewModel,
        commandData)
    {
        AddPropertyBinder(
            SCDocumentsFilteredProperty,
            viewModel,
            viewModelDocumentsFilteredPath);

        AddPropertyBinder(
            SCDateDocumentPublishedProperty,
            viewModel,
            viewModelDatePath);
    }

    #endregion Constructors and destructors

    #region User messages

    [UserMessageInfoEn("Apply date")]
    [UserMessageInfoDe("Datum anwenden")]
    [Serializable]
    public sealed class CmdDocumentDatePublishedApplyName : UserMessage
    {
    }

    [UserMessageInfoEn("Apply the date to the selected documents")]
    [UserMessageInfoDe("Wendet das Datum auf die selektierten Dokumente an")]
    [Serializable]
    public sealed class CmdDocumentDatePublishedApplyDescription : UserMessage
    {
    }

    #endregion User messages

    #region Overrides

    protected override void AddCanBeExecutedDependencies(
          PathCollector<AppCmdBase> pathCollector)
    {
        base.AddCanBeExecutedDependencies(pathCollector);

        _ = pathCollector.AddPath(this, c => c.SCDocumentsFiltered);
        _ = pathCollector.AddPath(this, c => c.SCDateDocumentPublished);
    }

    protected override bool GetIsAvailable()
    {
        if (!base.GetIsAvailable())
            return false;

        if (SCDocumentsFiltered is null)
            return false;

        if (!SCDateDocumentPublished.HasValue)
            return false;

        return true;
    }

    protected override Task ExecuteCommandAsync(ApplicationEvent evt)
    {
        // Both checks are repeated even though GetIsAvailable makes them, because the bound values
        // are read again at execution time and the provider must not be dereferenced while null.
        if (SCDocumentsFiltered is not null)
        {
            if (SCDateDocumentPublished.HasValue)
            {
                // The list is materialized before the loop. Unselected items keep their current
                // date, and an empty list changes nothing. For example, with three items of which
                // two are selected, exactly those two receive the date.
                List<IDocumentCreateViewModel> viewModels = SCDocumentsFiltered.GetAvailableItems<IDocumentCreateViewModel>().ToList();
                foreach (IDocumentCreateViewModel viewModel in viewModels)
                {
                    if (viewModel.IsSelected)
                    {
                        viewModel.DateDocumentPublished = SCDateDocumentPublished;
                    }
                }
            }
        }

        // No awaits occur, so the method returns Task.CompletedTask instead of being marked async.
        return Task.CompletedTask;
    }

    #endregion Overrides

    #region Properties

    public IAvailableItemsProvider? SCDocumentsFiltered => (IAvailableItemsProvider)GetValue(SCDocumentsFilteredProperty);

    public DateTime? SCDateDocumentPublished => (DateTime?)GetValue(SCDateDocumentPublishedProperty);

    # endregion Properties
}
