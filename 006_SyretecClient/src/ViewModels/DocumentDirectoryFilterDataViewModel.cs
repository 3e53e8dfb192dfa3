using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels;

/// <summary>
/// Logic for a filter item for the documents that filters
/// documents based on their file path.
/// </summary>
public class DocumentDirectoryFilterDataViewModel : FilterConfigViewModelBase
{
    #region Private fields

    /// <summary>
    /// The version of the filter.
    /// </summary>
    private int filterVersion;

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of <see cref="DocumentDirectoryFilterDataViewModel"/>.
    /// </summary>
    public DocumentDirectoryFilterDataViewModel()
        : base()
    {

    }
    #endregion

    #region Events

    /// <summary>
    /// Called, when <see cref="DocumentDirectoryTreeViewModel.SelectedPathes"/> has been changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event args.</param>
    private void Directories_SelectedPathesChanged(object sender, EventArgs e)
    {
        // Only the version number changes here; listeners watching FilterVersion learn that the
        // selected folders changed and re-filter.
        FilterVersion++;
    }

    #endregion

    #region Abstract methods

    /// <summary>
    /// Calculates whether a filter is defined.
    /// </summary>
    /// <returns><see langword="true"/> if a filter is defined, otherwise <see langword="false"/>.</returns>
    protected override bool CalculateIsFilterDefined()
    {
        if (Directories is null)
        {
            return false;
        }

        // The filter only counts as defined once at least one folder is selected.
        return Directories.SelectedPathes.Count > 0;
    }

    /// <summary>
    /// Initializes the data of this instance of <see cref="ViewModelBase"/>.
    /// </summary>
    /// <param name="evt">The triggering event.</param>
    protected override void InitializeData(ApplicationEvent evt)
    {
        base.InitializeData(evt);

        Directories = new();
        Directories.SelectedPathesChanged += this.Directories_SelectedPathesChanged;
        AddChild(evt, Directories);
    }

    /// <summary>
    /// Closes the data of this instance of <see cref="ViewModelBase"/>.
    /// </summary>
    /// <param name="evt">The triggering event.</param>
    protected override void CloseData(ApplicationEvent evt)
    {
        // Unsubscribes so the directory tree no longer holds this filter through the handler after
        // closing.
        Directories.SelectedPathesChanged -= this.Directories_SelectedPathesChanged;
        base.CloseData(evt);
    }
    #endregion

    #region Overridden methods

    /// <summary>
    /// Projects whether a given <paramref name="item"/> can pass the filter
    /// this instance defines.
    /// </summary>
    /// <param name="item">The item.</param>
    /// <returns><see langword="true"/> if the <paramref name="item"/> can pass the filter,
    /// otherwise <see langword="false"/>.</returns>
    public override bool ItemPassesFilter(object item)
    {
        // An undefined or inactive filter lets every item through.
        if (!IsFilterDefinedAndActive)
        {
            return true;
        }

        // Anything that is not a document is rejected while the filter is active.
        if (item is not IDocumentViewModel documentVM)
        {
            return false;
        }

        if (this.Directories?.SelectedPathes is null)
        {
            return true;
        }

        foreach (string selectedPath in this.Directories.SelectedPathes)
        {
            // The file lies in the selected folder or below it (case-sensitive). One match among
            // the selected paths is enough.
            string folderPrefix = System.IO.Path.EndsInDirectorySeparator(selectedPath) ? selectedPath : selectedPath + System.IO.Path.DirectorySeparatorChar;
            if (documentVM.FilePath.StartsWith(folderPrefix, StringComparison.Ordinal))
            {
                return true;
            }
        }

        return false;
    }

    #endregion

    #region Interface implementations

    /// <summary>
    /// Gets the directories.
    /// </summary>
    public DocumentDirectoryTreeViewModel Directories { get; private set; }

    /// <summary>
    /// Gets the version of the filter.
    /// </summary>
    public int FilterVersion
    {
        get => this.filterVersion;
        private set => SetPropertyValue(ref this.filterVersion, value);
    }

    #endregion
}
