using Syretec.Client.EntityViewModels;
using Syretec.Client.SaveViewModel;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels;

/// <summary>
/// Logic behind the view that creates a new document for a <see cref="StorageLocationFileViewModel"/>.
/// </summary>
public class DocumentCreateViewModel : SimpleDependentViewModel, IDocumentCreateViewModel, IMultiSelectItem
{
    #region Private fields

    /// <summary>
    /// The type of this class.
    /// </summary>
    private static readonly Type ThisClass = typeof(DocumentCreateViewModel);

    /// <summary>
    /// The path to the file.
    /// </summary>
    private static readonly EntityPathes PATHES_FILES = new EntityPathes<StorageLocationFilePath>();

    /// <summary>
    /// The path to the kind.
    /// </summary>
    private static readonly EntityPathes PATHES_KIND = new EntityPathes<DocumentKindPath>();
    
    /// <summary>
    /// The path to the persons.
    /// </summary>
    private static readonly EntityPathes PATHES_PERSONS = new EntityPathes<PersonPath>();

    /// <summary>
    /// The path to the organizations.
    /// </summary>
    private static readonly EntityPathes PATHES_OEGAS = new EntityPathes<OrganizationPath>();

    /// <summary>
    /// The path to the categories.
    /// </summary>
    private static readonly EntityPathes PATHES_CATEGORIES = new EntityPathes<CategoryPath>();

    /// <summary>
    /// The path to the keywords.
    /// </summary>
    private static readonly EntityPathes PATHES_KEYWORDS = new EntityPathes<KeyWordPath>();

    /// <summary>
    /// Is <see langword="true"/> if the <see cref="IMultiSelectItem"/> is selected.
    /// </summary>
    private bool isSelected;
    /// <summary>
    /// The file.
    /// </summary>
    private StorageLocationFileViewModel file;
    /// <summary>
    /// The name of the document.
    /// </summary>
    private string name;
    /// <summary>
    /// The published date.
    /// </summary>
    private DateTime? dateDocumentPublished;
    /// <summary>
    /// The kind of the document.
    /// </summary>
    private DocumentKindViewModel kind;
    /// <summary>
    /// The ID of the document kind.
    /// </summary>
    private long? kindID;
    /// <summary>
    /// The configuration state of the screen.
    /// </summary>
    private DocumentCreateConfigurationState configurationState;

    /// <summary>
    /// The ID of the parameter <see cref="File"/>.
    /// </summary>
    private readonly long paramFileID;
    /// <summary>
    /// The ID of the parameter <see cref="KindID"/>.
    /// </summary>
    private readonly long? paramKindID;
    /// <summary>
    /// The IDs of the parameter <see cref="Persons"/>.
    /// </summary>
    private readonly IReadOnlyList<long> paramPersonIDs;
    /// <summary>
    /// The IDs of the parameter <see cref="Organizations"/>.
    /// </summary>
    private readonly IReadOnlyList<long> paramOrganizationIDs;
    /// <summary>
    /// The IDs of the parameter <see cref="Categories"/>.
    /// </summary>
    private readonly IReadOnlyList<long> paramCategoryIDs;
    /// <summary>
    /// The IDs of the parameter <see cref="KeyWords"/>.
    /// </summary>
    private readonly IReadOnlyList<long> paramKeyWordIDs;

    #endregion

    #region Constructor

    /// <summary>
    /// Creates a new instance of <see cref="DocumentCreateViewModel"/>.
    /// </summary>
    /// <param name="fileID">The ID of the file.</param>
    /// <param name="name">The name of the document.</param>
    /// <param name="dateDocumentPublished">The published date.</param>
    /// <param name="kindID">The kind of the document.</param>
    /// <param name="personIDs">The persons.</param>
    /// <param name="organizationIDs">The organizations.</param>
    /// <param name="categoryIDs">The categories.</param>
    /// <param name="keyWordIDs">The key words.</param>
    public DocumentCreateViewModel(
        long fileID,
        string name,
        DateTime? dateDocumentPublished,
        long? kindID,
        IEnumerable<long> personIDs,
        IEnumerable<long> organizationIDs,
        IEnumerable<long> categoryIDs,
        IEnumerable<long> keyWordIDs)
    {
        this.paramFileID = fileID;
        this.name = name;
        this.dateDocumentPublished = dateDocumentPublished;
        this.paramKindID = kindID;
        // The ID sequences are copied into lists here, so the caller's sequences are read once and
        // later changes to them do not reach this screen.
        this.paramPersonIDs = [.. personIDs];
        this.paramOrganizationIDs = [.. organizationIDs];
        this.paramCategoryIDs = [.. categoryIDs];
        this.paramKeyWordIDs = [.. keyWordIDs];
    }
    #endregion

    #region Helper methods

    /// <summary>
    /// Updates the kind of the document.
    /// </summary>
    /// <param name="evt">The app event.</param>
    /// <param name="newKindId">The new ID.</param>
    private async Task UpdateKindID(ApplicationEvent evt, long? newKindId)
    {
        // Returns when called before InitializeData has created the kind view model; the stored
        // kindID is still applied later, because InitializeData sets KindID again after creating
        // it.
        if (kind is null)
        {
            return;
        }

        // Clearing an already empty kind is skipped, so the kind is not reset a second time.
        if (newKindId is null && kind.IsNull)
        {
            return;
        }

        // Skips a reload when the kind already shows the requested ID.
        if (newKindId == kind.ID)
        {
            return;
        }

        if (newKindId is null)
        {
            // A null ID clears the kind back to its default state instead of querying for it.
            kind.ResetToDefault(evt, true);
        }
        else
        {
            // ConfigureAwait(true) resumes on the calling context, which is presumably the UI
            // thread that owns the view model.
            await kind.UpdateQueryParameterAsync(evt, newKindId.Value).ConfigureAwait(true);
        }
    }

    /// <summary>
    /// Gets the current configuration state.
    /// </summary>
    /// <returns>The current configuration state.</returns>
    private DocumentCreateConfigurationState GetCurrentConfigurationState()
    {
        // Kind and publication date are required: without both the entry is Incomplete, whatever
        // lists are filled.
        if (this.KindID is null || this.DateDocumentPublished is null)
        {
            return DocumentCreateConfigurationState.Incomplete;
        }

        // The lists are only created in InitializeData, so before that the state is Incomplete.
        if (Organizations is null ||
            Persons is null ||
            Categories is null ||
            KeyWords is null)
        {
            return DocumentCreateConfigurationState.Incomplete;
        }

        // Every one of the four lists holds at least one item.
        if (Organizations.ItemCount > 0 &&
            Persons.ItemCount > 0 &&
            KeyWords.ItemCount > 0 &&
            Categories.ItemCount > 0)
        {
            return DocumentCreateConfigurationState.Excellent;
        }

        // Part one counts who the document concerns (people or organisations), part two what it is
        // about (keywords or categories). For example, one person plus one keyword gives Good,
        // while one person and one organisation but no keywords or categories gives Minimal.
        bool hasMetaDataPartOne = Organizations.ItemCount > 0 || Persons.ItemCount > 0;
        bool hasMetaDataPartTwo =
            KeyWords.ItemCount > 0 ||
            Categories.ItemCount > 0;

        if (hasMetaDataPartOne && hasMetaDataPartTwo)
        {
            return DocumentCreateConfigurationState.Good;
        }

        // Reached when kind and date are set but at least one part is empty, including when all
        // four lists are empty.
        return DocumentCreateConfigurationState.Minimal;
    }

    /// <summary>
    /// Updates the configuration state.
    /// </summary>
    private void UpdateConfigurationState()
    {
        // The state is worked out again in full on each call; SetPropertyValue presumably raises a
        // change only when the value differs.
        ConfigurationState = GetCurrentConfigurationState();
    }

    #endregion

    #region Events

    /// <summary>
    /// Called, when the <see cref="KeyWords"/> list has changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event args.</param>
    private void KeyWords_ListChanged(object sender, ListChangedEventArgs e)
    {
        UpdateConfigurationState();
    }

    /// <summary>
    /// Called, when the <see cref="Categories"/> list has changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event args.</param>
    private void Categories_ListChanged(object sender, ListChangedEventArgs e)
    {
        UpdateConfigurationState();
    }

    /// <summary>
    /// Called, when the <see cref="Organizations"/> list has changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event args.</param>
    private void Organizations_ListChanged(object sender, ListChangedEventArgs e)
    {
        UpdateConfigurationState();
    }

    /// <summary>
    /// Called, when the <see cref="Persons"/> list has changed.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The event args.</param>
    private void Persons_ListChanged(object sender, ListChangedEventArgs e)
    {
        UpdateConfigurationState();
    }

    #endregion

    #region Overridden Methods

    /// <summary>
    /// Initializes the data.
    /// </summary>
    /// <param name="evt">The app event.</param>
    protected override void InitializeData(ApplicationEvent evt)
    {
        base.InitializeData(evt);

        // The file and the lists are loaded synchronously with Wait, so the constructor's
        // parameters are applied before the state is first computed at the end of this method.
        this.file = new(PATHES_FILES);
        this.file.UpdateQueryParameterAsync(evt, this.paramFileID).Wait();
        AddChild(evt, this.file);

        this.kind = new(PATHES_KIND);
        // Set through the property rather than the field so that the kind view model, now created,
        // loads the parameter ID.
        this.KindID = this.paramKindID;
        AddChild(evt, this.Kind);

        this.Persons = new(
            Person.ENTITY_NAME,
            PATHES_PERSONS);
        // The initial items are inserted before ListChanged is subscribed, so they do not raise
        // one state update per list; the final UpdateConfigurationState covers them.
        this.Persons.InsertManyEntitiesAsync(evt, this.paramPersonIDs).Wait();
        this.Persons.ListChanged += this.Persons_ListChanged;
        AddChild(evt, this.Persons);

        this.Organizations = new(
            Organization.ENTITY_NAME,
            PATHES_OEGAS);
        this.Organizations.InsertManyEntitiesAsync(evt, this.paramOrganizationIDs).Wait();
        this.Organizations.ListChanged += this.Organizations_ListChanged;
        AddChild(evt, this.Organizations);

        this.Categories = new(
            Category.ENTITY_NAME,
            PATHES_CATEGORIES);
        this.Categories.InsertManyEntitiesAsync(evt, this.paramCategoryIDs).Wait();
        this.Categories.ListChanged += this.Categories_ListChanged;
        AddChild(evt, this.Categories);

        this.KeyWords = new(
            KeyWord.ENTITY_NAME,
            PATHES_KEYWORDS);
        this.KeyWords.InsertManyEntitiesAsync(evt, this.paramKeyWordIDs).Wait();
        this.KeyWords.ListChanged += this.KeyWords_ListChanged;
        AddChild(evt, this.KeyWords);

        // Needed because the list handlers were attached only after the initial items were
        // inserted.
        UpdateConfigurationState();
    }

    /// <summary>
    /// Called, when a property has been changed.
    /// </summary>
    /// <param name="propertyName">The name of the property.</param>
    protected override void OnPropertyChanged(string propertyName)
    {
        base.OnPropertyChanged(propertyName);
        // Every property change recomputes the state, including the change to ConfigurationState
        // itself; that second pass yields the same value.
        UpdateConfigurationState();
    }

    #endregion

    #region Interface implementations

    /// <summary>
    /// Gets the file the document is created for.
    /// </summary>
    public IStorageLocationFileViewModel File => this.file;

    /// <summary>
    /// <see langword="true"/> if the <see cref="IMultiSelectItem"/> is selected.
    /// </summary>
    public bool IsSelected
    {
        get => this.isSelected;
        set => SetPropertyValue(ref this.isSelected, value);
    }

    /// <summary>
    /// Gets or sets the name of the document.
    /// </summary>
    public string Name
    {
        get => this.name;
        set => SetPropertyValue(ref this.name, value);
    }

    /// <summary>
    /// Gets or sets the date, on which the document was published.
    /// </summary>
    public DateTime? DateDocumentPublished
    {
        get => this.dateDocumentPublished;
        set => SetPropertyValue(ref this.dateDocumentPublished, value);
    }

    /// <summary>
    /// Gets the kind of the document.
    /// </summary>
    public DocumentKindViewModel Kind => this.kind;

    /// <summary>
    /// Gets or sets the ID of the <see cref="Kind"/> that has been selected 
    /// to describe the document.
    /// </summary>
    public long? KindID
    {
        get => this.kindID;
        set
        {
            SetPropertyValue(ref this.kindID, value);
            // Runs after the field is set, so the kind view model follows the stored ID. Waits
            // synchronously on the loading of the kind.
            UpdateKindID(Tracer.Instance.GenericEvent, this.kindID).Wait();
        }
    }

    /// <summary>
    /// Gets the persons.
    /// </summary>
    public BasicEntityListViewModel<PersonViewModel, PersonViewModelFactory> Persons { get; private set; }

    /// <summary>
    /// Gets the organizations.
    /// </summary>
    public BasicEntityListViewModel<OrganizationViewModel, OrganizationViewModelFactory> Organizations { get; private set; }

    /// <summary>
    /// Gets the categories.
    /// </summary>
    public BasicEntityListViewModel<CategoryViewModel, CategoryViewModelFactory> Categories { get; private set; }

    /// <summary>
    /// Gets the keywords.
    /// </summary>
    public BasicEntityListViewModel<KeyWordViewModel, KeyWordViewModelFactory> KeyWords { get; private set; }

    /// <summary>
    /// Gets the current configuration state.
    /// </summary>
    public DocumentCreateConfigurationState ConfigurationState
    {
        get => this.configurationState;
        private set => SetPropertyValue(ref this.configurationState, value);
    }

    #endregion
}
