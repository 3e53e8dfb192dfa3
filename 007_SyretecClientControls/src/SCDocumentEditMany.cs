/*
 * Provides a WPF templated control for editing many documents in one step, driven by a
 * DocumentEditManyViewModel set through SCDocumentEditManyData. When the template is applied,
 * SCOnApplyTemplate looks up each named part, casts it, and binds it to a path under the view
 * model: the document table and its filter, the person, organization and keyword tables, the
 * category tree, the document kind picker, and the panels listing added and removed entities. Each
 * discard button calls DiscardAllChanges on its own view model collection. The document table's
 * item count and item provider are copied back into the view model whenever the table reports a
 * change. Each filter instance is shared by its table and its "check all" checkbox.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Syretec.Client.Binders;
using Syretec.Client.CommandContainer;
using Syretec.Client.Resources;
using Syretec.Client.Standard;
using Syretec.Client.Tools;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.Database.Entities;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Labels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Control whose look comes from a theme style keyed to this type; all behaviour is wired in
    /// code against the template parts named below.
    /// </summary>
    public class SCDocumentEditMany : Control
    {
        #region fields

        #region Part names

        /// <summary>
        /// Names the template must use for its parts. SCOnApplyTemplate casts each lookup to a
        /// fixed type and uses it at once, so a missing part gives null and the next member access
        /// throws; a part of another type makes the cast throw.
        /// </summary>
        public const string PART_DeFrame = "PART_DeFrame";

        public const string PART_Documents = "PART_Documents";
        public const string PART_HeaderPersons = "PART_HeaderPersons";
        public const string PART_ChkAllPersons = "PART_ChkAllPersons";
        public const string PART_BtnDiscardPersonChanges = "PART_BtnDiscardPersonChanges";
        public const string PART_TvPersons = "PART_TvPersons";
        public const string PART_HeaderOrganizations = "PART_HeaderOrganizations";
        public const string PART_ChkAllOrgas = "PART_ChkAllOrgas";
        public const string PART_BtnDiscardOrganizationChanges = "PART_BtnDiscardOrganizationChanges";
        public const string PART_TvOrgas = "PART_TvOrgas";
        public const string PART_HeaderKeyWords = "PART_HeaderKeyWords";
        public const string PART_ChkAllKeyWords = "PART_ChkAllKeyWords";
        public const string PART_TvKeyWords = "PART_TvKeyWords";
        public const string PART_BtnDiscardKeywordChanges = "PART_BtnDiscardKeywordChanges";
        public const string PART_HeaderCategories = "PART_HeaderCategories";
        public const string PART_ChkAllCategories = "PART_ChkAllCategories";
        public const string PART_BtnDiscardCategoryChanges = "PART_BtnDiscardCategoryChanges";
        public const string PART_CategoryTree = "PART_CategoryTree";

        public const string PART_HeaderDocumentKind = "PART_HeaderDocumentKind";
        public const string PART_TvDocumentKinds = "PART_TvDocumentKinds";
        public const string PART_ComboDocumentKind = "PART_ComboDocumentKind";
        public const string PART_SpnDocumentKindChange = "PART_SpnDocumentKindChange";
        public const string PART_ErcDocumentKindUpdate = "PART_ErcDocumentKindUpdate";

        public const string PART_CategoryTreeInfo = "PART_CategoryTreeInfo";

        public const string PART_ChangesEntitiesAdd = "PART_ChangesEntitiesAdd";
        public const string PART_ChangesEntitiesRemove = "PART_ChangesEntitiesRemove";

        #endregion

        /// <summary>
        /// Used both to override the default style key and to register the dependency property, so
        /// both refer to this exact type.
        /// </summary>
        private static readonly Type ThisClass = typeof(SCDocumentEditMany);

        /// <summary>
        /// Holds the view model. Every binding made in SCOnApplyTemplate uses a path rooted at this
        /// property, so swapping the view model re-targets them all.
        /// </summary>
        public static readonly DependencyProperty SCDocumentEditManyDataProperty
            = DependencyProperty.Register("SCDocumentEditManyData", typeof(DocumentEditManyViewModel), ThisClass);

        /// <summary>
        /// Watches tblDocuments and calls SCUpdateFromTblDocuments; it is subscribed at the end of
        /// SCOnApplyTemplate, after tblDocuments has been assigned.
        /// </summary>
        private readonly PropertyChangeNotifier tblDocumentsNotifier = new PropertyChangeNotifier();

        /// <summary>
        /// One filter per entity table. Each is set as the table's SCCustomFilter, and its
        /// ShowAllEntries is written by the matching "check all" checkbox, so the checkbox controls
        /// which rows that table shows.
        /// </summary>
        private IsCheckedFilter orgasIsCheckedFilter = new IsCheckedFilter();
        private IsCheckedFilter personsIsCheckedFilter = new IsCheckedFilter();
        private IsCheckedFilter keyWordsIsCheckedFilter = new IsCheckedFilter();

        #region Control part variables

        #region Panel

        /// <summary>
        /// Kept as a field, unlike the other parts, because SCUpdateFromTblDocuments reads it
        /// later; it stays null until the template has been applied.
        /// </summary>
        private SCEntityTableViewer tblDocuments;

        #endregion

        #endregion

        #region Binder

        /// <summary>
        /// Shared by all instances: the lambda receives the control it is bound for and builds the
        /// message from that control's category tree counts, through GetNumEntriesUserMessage.
        /// </summary>
        private static readonly GenericPropertyBinder<SCDocumentEditMany, UserMessage> binderCatTreeInfoText
            = new GenericPropertyBinder<SCDocumentEditMany, UserMessage>(
                c => GetNumEntriesUserMessage(
                    c.SCDocumentEditManyData.CategoryTree.ItemCountAvailable,
                    c.SCDocumentEditManyData.CategoryTree.ItemCountTotal));

        #endregion

        #endregion
        #region Init local fields / properties

        /// <summary>
        /// Registers the type as its own default style key, so WPF looks up the theme style for
        /// SCDocumentEditMany, and turns off the validation error template for it.
        /// </summary>
        static SCDocumentEditMany()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            SCControl.DisableErrorTemplate(ThisClass);
        }

        /// <summary>
        /// Picks the count message for the category tree. If itemCount is at least itemCountTotal,
        /// only the total matters: 0 gives None, 1 gives One, and 5 of 5 gives TableNumEntries(5).
        /// Otherwise a filtered message is used: 0 of 4 gives FilteredNone(4), 1 of 4 gives
        /// FilteredOne(4), and 3 of 10 gives TableNumEntriesFiltered(3, 10). An itemCount above the
        /// total falls into the first branch.
        /// </summary>
        private static UserMessage GetNumEntriesUserMessage(int itemCount, int itemCountTotal)
        {
            if (itemCount >= itemCountTotal)
            {
                // All descants could be selected.

                if (itemCountTotal == 0)
                {
                    //none at all

                    return new UserMessages.TableNumEntriesNone();
                }
                else if (itemCountTotal == 1)
                {
                    //one entry only

                    return new UserMessages.TableNumEntriesOne();
                }
                else
                {
                    //normal case

                    return new UserMessages.TableNumEntries(itemCountTotal);
                }
            }
            else
            {
                // Only some of the descants could be selected.

                if (itemCount == 0)
                {
                    // This parent has descants but no of them can be selected. E.g. from a different user only.

                    return new UserMessages.TableNumEntriesFilteredNone(itemCountTotal);
                }
                else if (itemCount == 1)
                {
                    // Only one descants could be selected.

                    return new UserMessages.TableNumEntriesFilteredOne(itemCountTotal);
                }
                else
                {
                    // Some descants could be selected.

                    return new UserMessages.TableNumEntriesFiltered(itemCount, itemCountTotal);
                }
            }
        }

        #endregion

        #region public

        #region Properties

        /// <summary>
        /// CLR wrapper over the dependency property, so bindings and styles can set the view model
        /// as well as code can.
        /// </summary>
        public DocumentEditManyViewModel SCDocumentEditManyData
        {
            get { return (DocumentEditManyViewModel)GetValue(SCDocumentEditManyDataProperty); }
            set { SetValue(SCDocumentEditManyDataProperty, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sealed so the template setup always goes through SCControl.OnApplyTemplate, which gets
        /// the tracer and the callback. Subclasses override SCOnApplyTemplate instead.
        /// </summary>
        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        #endregion

        #endregion

        #region Implementation

        #region Methods

        /// <summary>
        /// Runs whenever the document table changes SCItemCount or SCAvailableItemsProvider, and
        /// copies both into the view model. This keeps the view model's view of the selected
        /// documents in step with the table's current filtering. It does nothing while either the
        /// table or the view model is missing.
        /// </summary>
        private void SCUpdateFromTblDocuments()
        {
            // modify document count
            if (tblDocuments != null && SCDocumentEditManyData != null)
            {
                // Example: if the document filter narrows the table to 12 rows, SCItemCount
                // becomes 12 and SelectedDocumentsCount is set to 12 here.
                SCDocumentEditManyData.SelectedDocumentsCount
                    = tblDocuments.SCItemCount;
                SCDocumentEditManyData.SelectedDocumentsProvider
                    = tblDocuments.SCAvailableItemsProvider;                    
            }
        }

        #region Event handling

        /// <summary>
        /// Each discard handler resets one collection of the view model (persons here; keywords,
        /// organizations and categories below) and passes the tracer's generic event. It does
        /// nothing if no view model is set. The buttons are enabled only while that collection has
        /// unsaved local changes.
        /// </summary>
        private void BtnDiscardPersonChanges_Click(object sender, RoutedEventArgs e)
        {
            if (SCDocumentEditManyData != null)
            {
                SCDocumentEditManyData.Persons.DiscardAllChanges(
                    Tracer.Instance.GenericEvent);
            }
        }

        private void BtnDiscardKeywordChanges_Click(object sender, RoutedEventArgs e)
        {
            if (SCDocumentEditManyData != null)
            {
                SCDocumentEditManyData.KeyWords.DiscardAllChanges(
                    Tracer.Instance.GenericEvent);
            }
        }

        private void BtnDiscardOrgaChanges_Click(object sender, RoutedEventArgs e)
        {
            if (SCDocumentEditManyData != null)
            {
                SCDocumentEditManyData.Organizations.DiscardAllChanges(
                    Tracer.Instance.GenericEvent);
            }
        }

        private void BtnDiscardCategoryChanges_Click(object sender, RoutedEventArgs e)
        {
            if (SCDocumentEditManyData != null)
            {
                SCDocumentEditManyData.Categories.DiscardAllChanges(
                    Tracer.Instance.GenericEvent);
            }
        }

        #endregion

        #region Wire up view

        /// <summary>
        /// Wires every template part to the view model in turn. Because OnApplyTemplate is sealed
        /// and routes here, base.OnApplyTemplate is called from this method. The document table
        /// must be fetched and stored before the change notifier is subscribed at the end, since
        /// the notifier watches that stored instance.
        /// </summary>
        protected virtual void SCOnApplyTemplate(Syretec.General.Trace.ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            #region Apply template

            #region Data Edit Frame

            var deFrame = (SCDataEditFrame)GetTemplateChild(PART_DeFrame);
            // Makes the frame's cancel action close the window.
            deFrame.SCAppCmdNameCancel = StandardCmdNames.CMD_CLOSE_WINDOW;

            #endregion

            #region Documents

            // The document filter, its config button and its apply toggle all bind to the same
            // DocumentFilter. The toggle is two-way, so applying the filter from the UI or from
            // the view model keeps both sides in step.
            var tvDocFilter = DocumentTableViewerFilter.Create();
            tvDocFilter.SCBindFilterConfig(this,
                c => c.SCDocumentEditManyData.DocumentFilter);

            var cfgBtn = new SCDocumentFilterConfigButton();
            cfgBtn.SetBinding(SCDocumentFilterConfigButton.SCFilterProperty,
                this, c => c.SCDocumentEditManyData.DocumentFilter);

            var applyBtn = new SCFilterApplyToggleButton(tvDocFilter);
            applyBtn.SetBinding(ToggleButton.IsCheckedProperty,
                this, c => c.SCDocumentEditManyData.DocumentFilter.IsFilterApplied, BindingMode.TwoWay);

            // Standard list, not an edit list: the documents are the items being edited, not
            // entities being assigned to them.
            this.tblDocuments = (SCEntityTableViewer)GetTemplateChild(PART_Documents);
            this.tblDocuments.SCListType = ListType.STANDARD;

            this.tblDocuments.SetBinding(SCTableViewer.SCListViewModelProperty,
                this, c => c.SCDocumentEditManyData.Documents);
            this.tblDocuments.SCFilterApplyButton = applyBtn;
            this.tblDocuments.SCFilterConfigButton = cfgBtn;
            this.tblDocuments.SCCustomFilter = tvDocFilter;
            this.tblDocuments.SCToolbarTrayName = DocMgmtMenuNames.MENU_TOOLBAR_DOCUMENTS;

            #endregion

            #region Persons

            SCEntityTableViewer tbl = (SCEntityTableViewer)GetTemplateChild(PART_TvPersons);
            // Persons, organizations and keywords follow one pattern: an edit table filtered by
            // IsCheckedFilter, a header that shows activity while there are unsaved changes, a
            // discard button enabled under the same condition, and a checkbox that feeds
            // ShowAllEntries.
            tbl.SCCustomFilter = personsIsCheckedFilter;
            tbl.SCListType = ListType.EDIT_MAINTEINANCE;

            tbl.SetBinding(SCTableViewer.SCListViewModelProperty,
                this, c => c.SCDocumentEditManyData.Persons.Entities);

            SCFilterTabItemHeader header = (SCFilterTabItemHeader)GetTemplateChild(PART_HeaderPersons);
            header.SCIconResourceKey = StandardIconKeys.Person;

            // The header is active only while the person collection has unsaved local changes,
            // which marks the tab that holds pending edits.
            header.SetBinding(SCFilterTabItemHeader.SCIsActiveProperty,
                this, c => c.SCDocumentEditManyData.Persons.HasLocalUnsavedChanges);

            var btn = (SCSimpletButton)GetTemplateChild(PART_BtnDiscardPersonChanges);
            btn.SCContentDescriptor = new GenericDescriptor(
                StandardIconKeys.Delete,
                StandardLabels.LblDiscardAllChanges);
            btn.Click += BtnDiscardPersonChanges_Click;
            btn.SetBinding(IsEnabledProperty,
                this, c => c.SCDocumentEditManyData.Persons.HasLocalUnsavedChanges);

            SCCheckBox chkAll = (SCCheckBox)GetTemplateChild(PART_ChkAllPersons);
            // OneWayToSource: the checkbox writes into the filter and the filter never drives the
            // checkbox. Checking it shows all persons; unchecking it leaves only entries whose
            // IsChecked is not false.
            chkAll.SetBinding(ToggleButton.IsCheckedProperty,
                personsIsCheckedFilter,
                c => c.ShowAllEntries,
                BindingMode.OneWayToSource);

            #endregion

            #region Organizations

            // Same pattern as persons, with its own filter instance so the organization checkbox
            // affects only this table.
            SCEntityTableViewer orgaTbl = (SCEntityTableViewer)GetTemplateChild(PART_TvOrgas);
            orgaTbl.SCCustomFilter = orgasIsCheckedFilter;
            orgaTbl.SCListType = ListType.EDIT_MAINTEINANCE;

            orgaTbl.SetBinding(SCTableViewer.SCListViewModelProperty,
                this, c => c.SCDocumentEditManyData.Organizations.Entities);

            SCFilterTabItemHeader orgaHeader = (SCFilterTabItemHeader)GetTemplateChild(PART_HeaderOrganizations);
            orgaHeader.SCIconResourceKey = StandardIconKeys.Organization;

            orgaHeader.SetBinding(SCFilterTabItemHeader.SCIsActiveProperty,
                this, c => c.SCDocumentEditManyData.Organizations.HasLocalUnsavedChanges);

            var orgaBtn = (SCSimpletButton)GetTemplateChild(PART_BtnDiscardOrganizationChanges);
            orgaBtn.SCContentDescriptor = new GenericDescriptor(
                StandardIconKeys.Delete,
                StandardLabels.LblDiscardAllChanges);
            orgaBtn.Click += BtnDiscardOrgaChanges_Click;
            orgaBtn.SetBinding(IsEnabledProperty,
                this, c => c.SCDocumentEditManyData.Organizations.HasLocalUnsavedChanges);

            SCCheckBox orgaChkAll = (SCCheckBox)GetTemplateChild(PART_ChkAllOrgas);
            orgaChkAll.SetBinding(ToggleButton.IsCheckedProperty,
                orgasIsCheckedFilter,
                c => c.ShowAllEntries,
                BindingMode.OneWayToSource);

            #endregion

            #region KeyWords

            // Same pattern again for keywords, with a separate filter.
            SCEntityTableViewer kwTbl = (SCEntityTableViewer)GetTemplateChild(PART_TvKeyWords);
            kwTbl.SCCustomFilter = keyWordsIsCheckedFilter;
            kwTbl.SCListType = ListType.EDIT_MAINTEINANCE;

            kwTbl.SetBinding(SCTableViewer.SCListViewModelProperty,
                this, c => c.SCDocumentEditManyData.KeyWords.Entities);

            SCFilterTabItemHeader kwHeader = (SCFilterTabItemHeader)GetTemplateChild(PART_HeaderKeyWords);
            kwHeader.SCIconResourceKey = StandardIconKeys.Keyword;

            kwHeader.SetBinding(SCFilterTabItemHeader.SCIsActiveProperty,
                this, c => c.SCDocumentEditManyData.KeyWords.HasLocalUnsavedChanges);

            var kwBtn = (SCSimpletButton)GetTemplateChild(PART_BtnDiscardKeywordChanges);
            kwBtn.SCContentDescriptor = new GenericDescriptor(
                StandardIconKeys.Delete,
                StandardLabels.LblDiscardAllChanges);
            kwBtn.Click += BtnDiscardKeywordChanges_Click;
            kwBtn.SetBinding(IsEnabledProperty,
                this, c => c.SCDocumentEditManyData.KeyWords.HasLocalUnsavedChanges);

            SCCheckBox kwChkAll = (SCCheckBox)GetTemplateChild(PART_ChkAllKeyWords);
            kwChkAll.SetBinding(ToggleButton.IsCheckedProperty,
                keyWordsIsCheckedFilter,
                c => c.ShowAllEntries,
                BindingMode.OneWayToSource);

            #endregion

            #region Categories

            // Categories use a tree, not a filtered table. Its "check all" checkbox writes
            // ShowAllCategories on the view model rather than a local filter, and the
            // unsaved-changes state comes from Categories while the items come from CategoryTree.
            SCTreeView catTree = (SCTreeView)GetTemplateChild(PART_CategoryTree);

            catTree.SetBinding(ItemsControl.ItemsSourceProperty,
                this, c => c.SCDocumentEditManyData.CategoryTree.RootTreeItemsView);

            SCFilterTabItemHeader catHeader = (SCFilterTabItemHeader)GetTemplateChild(PART_HeaderCategories);
            catHeader.SCIconResourceKey = StandardIconKeys.Category;

            catHeader.SetBinding(SCFilterTabItemHeader.SCIsActiveProperty,
                this, c => c.SCDocumentEditManyData.Categories.HasLocalUnsavedChanges);

            var catBtn = (SCSimpletButton)GetTemplateChild(PART_BtnDiscardCategoryChanges);
            catBtn.SCContentDescriptor = new GenericDescriptor(
                StandardIconKeys.Delete,
                StandardLabels.LblDiscardAllChanges);
            catBtn.Click += BtnDiscardCategoryChanges_Click;
            catBtn.SetBinding(IsEnabledProperty,
                this, c => c.SCDocumentEditManyData.Categories.HasLocalUnsavedChanges);

            SCCheckBox catChkAll = (SCCheckBox)GetTemplateChild(PART_ChkAllCategories);
            catChkAll.SetBinding(ToggleButton.IsCheckedProperty,
                this, c => c.SCDocumentEditManyData.ShowAllCategories,
                BindingMode.OneWayToSource);

            var catInfo = (SCTextBlock)GetTemplateChild(PART_CategoryTreeInfo);
            // Shows the count message built from the tree's available and total item counts; see
            // GetNumEntriesUserMessage for how the case is chosen.
            binderCatTreeInfoText.SetBinding(catInfo, SCTextBlock.SCTextProperty, this);

            #endregion

            #region Document Kinds

            SCFilterTabItemHeader docKndHeader = (SCFilterTabItemHeader)GetTemplateChild(PART_HeaderDocumentKind);
            docKndHeader.SCIconResourceKey = StandardIconKeys.DocumentKind;

            SCEntityTableViewer kndTbl = (SCEntityTableViewer)GetTemplateChild(PART_TvDocumentKinds);
            // Lists the view model's target document kinds in a plain standard table.
            kndTbl.SetBinding(SCTableViewer.SCListViewModelProperty,
                this, c => c.SCDocumentEditManyData.DocumentKinds.TargetEntities);
            kndTbl.SCListType = ListType.STANDARD;

            SCEntityComboBoxContainer kndCombo = (SCEntityComboBoxContainer)GetTemplateChild(PART_ComboDocumentKind);
            kndCombo.SCControlContractName = "10400";
            // The combo writes the chosen kind into DocumentKindID, the same value that drives the
            // visibility and reference container further down.
            kndCombo.SetBindingDataEntry(this, c => c.SCDocumentEditManyData.DocumentKinds.DocumentKindID);

            #endregion

            #region Changes

            var addPanel = (SCEntityRoCollectionPanel)GetTemplateChild(PART_ChangesEntitiesAdd);
            // The add panel lists the entities to be added to the documents.
            SCControl.SetBinding<SCDocumentEditMany, ReadOnlyObservableCollection<IEntityViewModel>>(
                addPanel, SCEntityRoCollectionPanel.SCItemsSourceProperty,
                this, c => c.SCDocumentEditManyData.EntitiesAdded.Items);
            // The panel shows only when there is something to add. Example: a count of 2 gives
            // Visible and 0 gives Collapsed.
            SCControl.SetBindingWithConversion<SCDocumentEditMany, int, Visibility>(
                addPanel, VisibilityProperty,
                this, c => c.SCDocumentEditManyData.EntitiesAdded.Items.Count,
                ct => ct > 0 ? Visibility.Visible : Visibility.Collapsed);

            // The remove panel mirrors the add panel, listing the entities to be removed. It is
            // hidden by the same count rule, through the variant that allows a null argument.
            var removePanel = (SCEntityRoCollectionPanel)GetTemplateChild(PART_ChangesEntitiesRemove);
            SCControl.SetBinding<SCDocumentEditMany, ReadOnlyObservableCollection<IEntityViewModel>>(
                removePanel, SCEntityRoCollectionPanel.SCItemsSourceProperty,
                this, c => c.SCDocumentEditManyData.EntitiesRemoved.Items);
            SCControl.SetBindingWithConversionAllowArgumentNull<SCDocumentEditMany, int, Visibility>(
                removePanel, VisibilityProperty,
                this, c => c.SCDocumentEditManyData.EntitiesRemoved.Items.Count,
                ct => ct > 0 ? Visibility.Visible : Visibility.Collapsed);

            #endregion

            #region Document Kind change

            var spnKindChange = (FrameworkElement)GetTemplateChild(PART_SpnDocumentKindChange);
            // The document kind change section appears only once a kind id is set. A null id,
            // meaning no kind chosen, collapses it.
            SCControl.SetBindingWithConversionAllowArgumentNull<SCDocumentEditMany, long?, Visibility>(
                spnKindChange, VisibilityProperty,
                this, c => c.SCDocumentEditManyData.DocumentKinds.DocumentKindID,
                id => id.HasValue ? Visibility.Visible : Visibility.Collapsed);

            var ercKindUpdate = (SCEntityReferenceContainer)GetTemplateChild(PART_ErcDocumentKindUpdate);
            // Shows the referenced DocumentKind entity for the same DocumentKindID the combo
            // edits, so choosing a kind updates this display.
            ercKindUpdate.SCInitAndBind(DocumentKind.ENTITY_NAME,
                this, c => c.SCDocumentEditManyData.DocumentKinds.DocumentKindID, 0);

            #endregion

            // subscribe change notifications

            this.tblDocumentsNotifier.SubscribePropertyChanges(
                this.tblDocuments,
                SCUpdateFromTblDocuments,
                c => c.SCItemCount,
                c => c.SCAvailableItemsProvider
                );
            
            #endregion
        }

        #endregion

        #endregion

        #endregion

        #region Inner classes

        /// <summary>
        /// Row filter for the entity edit tables. It hides unchecked entities unless the user asks
        /// to see all of them.
        /// </summary>
        private class IsCheckedFilter : TableViewerItemFilterBase<IEntityViewModel>
        {
            /// <summary>
            /// Starts false, so until the checkbox writes a value only entities not marked
            /// unchecked are visible.
            /// </summary>
            private bool showAllEntries = false;

            /// <summary>
            /// A null item is always hidden. Any other item passes when ShowAllEntries is true or
            /// when its IsChecked is anything other than false. Example: with ShowAllEntries false,
            /// an entity with IsChecked false is hidden and a checked one is shown.
            /// </summary>
            protected override bool IsVisible(IEntityViewModel item)
            {
                if (item == null)
                {
                    return false;
                }
                else
                {
                    return showAllEntries || item.IsChecked != false;
                }
            }

            /// <summary>
            /// Written by the matching checkbox through a one-way-to-source binding in
            /// SCOnApplyTemplate.
            /// </summary>
            public bool ShowAllEntries
            {
                get
                {
                    return this.showAllEntries;
                }
                set
                {
                    // Goes through the base class SetValue rather than a plain field assignment.
                    this.SetValue(ref this.showAllEntries, value);
                }
            }
        }

        #endregion
    }
}
