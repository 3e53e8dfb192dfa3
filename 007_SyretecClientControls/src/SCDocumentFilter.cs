/*
 * Implements a templated WPF filter panel whose template parts are wired to a
 * DocumentFilterDataViewModel held in the SCFilter dependency property. When WPF applies the
 * template, OnApplyTemplate hands control to SCControl.OnApplyTemplate together with the tracer,
 * this instance, the control type and the SCOnApplyTemplate callback. That callback looks up each
 * named part and binds it through SCControl.SetBinding to a path that starts at SCFilter on this
 * control. Most filter sections follow one pattern: an active checkbox bound two-way to IsActive,
 * a tab header bound to the same IsActive with a fixed icon key, and an editor or list for the
 * section's values.
 */
using Syretec.Client.Controls;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using static Syretec.Client.Resources.StandardIconKeys;

namespace Syretec.Client.Controls
{
    public class SCDocumentFilter : Control
    {
        /// <summary>
        /// These names must match the x:Name values in the control template, because
        /// GetTemplateChild finds parts only by name. Each part is cast with "as", so a missing
        /// part or one of another type becomes null. Where the code then sets a member on it
        /// directly (button tooltip, header icon, list type), that access throws
        /// NullReferenceException.
        /// </summary>
        public const string PART_TbnApplyFilter = "PART_TbnApplyFilter";
        public const string PART_BtnDeactivateFilters = "PART_BtnDeactivateFilters";
        public const string PART_HeaderDocumentDateFilter = "PART_HeaderDocumentDateFilter";
        public const string PART_ChkDocumentDateActive = "PART_ChkDocumentDateActive";
        public const string PART_DocumentDateFilter = "PART_DocumentDateFilter";
        public const string PART_HeaderFileDateLastAccessFilter = "PART_HeaderFileDateLastAccessFilter";
        public const string PART_ChkFileDateLastAccessActive = "PART_ChkFileDateLastAccessActive";
        public const string PART_FileDateLastAccessFilter = "PART_FileDateLastAccessFilter";
        public const string PART_HeaderFileDateModifyFilter = "PART_HeaderFileDateModifyFilter";
        public const string PART_ChkFileDateModifyActive = "PART_ChkFileDateModifyActive";
        public const string PART_FileDateModifyFilter = "PART_FileDateModifyFilter";
        public const string PART_HeaderFileDateCreateFilter = "PART_HeaderFileDateCreateFilter";
        public const string PART_ChkFileDateCreateActive = "PART_ChkFileDateCreateActive";
        public const string PART_FileDateCreateFilter = "PART_FileDateCreateFilter";
        public const string PART_HeaderOrganizationFilter = "PART_HeaderOrganizationFilter";
        public const string PART_ChkOrgaActive = "PART_ChkOrgaActive";
        public const string PART_EtvOrgas = "PART_EtvOrgas";
        public const string PART_ChkWithoutOrga = "PART_ChkWithoutOrga";
        public const string PART_HeaderPersonFilter = "PART_HeaderPersonFilter";
        public const string PART_ChkPersonActive = "PART_ChkPersonActive";
        public const string PART_EtvPersons = "PART_EtvPersons";
        public const string PART_ChkWithoutPerson = "PART_ChkWithoutPerson";
        public const string PART_HeaderKeyWordFilter = "PART_HeaderKeyWordFilter";
        public const string PART_ChkKeyWordActive = "PART_ChkKeyWordActive";
        public const string PART_EtvKeyWords = "PART_EtvKeyWords";
        public const string PART_ChkNoKeyWord = "PART_ChkNoKeyWord";
        public const string PART_HeaderCategoryFilter = "PART_HeaderCategoryFilter";
        public const string PART_ChkCategoryActive = "PART_ChkCategoryActive";
        public const string PART_CtvCategories = "PART_CtvCategories";
        public const string PART_TbtCategory = "PART_TbtCategory";
        public const string PART_GisCategoryAll = "PART_GisCategoryAll";
        public const string PART_ChkWithoutCategory = "PART_ChkWithoutCategory";
        public const string PART_HeaderDirectoryFilter = "PART_HeaderDirectoryFilter";
        public const string PART_ChkDirectoryActive = "PART_ChkDirectoryActive";
        public const string PART_GisDirectoryAll = "PART_GisDirectoryAll";
        public const string PART_DtvDirectories = "PART_DtvDirectories";
        public const string PART_HeaderDocumentKindFilter = "PART_HeaderDocumentKindFilter";
        public const string PART_ChkDocumentKindActive = "PART_ChkDocumentKindActive";
        public const string PART_EtvDocumentKinds = "PART_EtvDocumentKinds";
        /// <summary>
        /// Holds the control type for the dependency property registration, the default style key
        /// and the call to SCControl.OnApplyTemplate.
        /// </summary>
        private static readonly Type ThisClass;

        /// <summary>
        /// Registered without metadata, so its default value is null and it has no change callback.
        /// Assigning a new view model does not rerun the template wiring.
        /// </summary>
        public static readonly DependencyProperty SCFilterProperty;

        /// <summary>
        /// ThisClass must be assigned first, because both following statements pass it as the owner
        /// type.
        /// </summary>
        static SCDocumentFilter()
        {
            ThisClass = typeof(SCDocumentFilter);

            SCFilterProperty = DependencyProperty.Register("SCFilter", typeof(DocumentFilterDataViewModel), ThisClass);

            // Overriding the default style key makes WPF look for a style keyed by
            // SCDocumentFilter. The template that supplies the PART_ elements comes from that
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
        }

        #region Events

        /// <summary>
        /// Runs as the callback of SCControl.OnApplyTemplate. The public override is sealed, so a
        /// subclass can only change the wiring by overriding this method. It calls
        /// base.OnApplyTemplate itself, because the sealed override only delegates.
        /// </summary>
        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // Two-way, so pressing the toggle writes IsFilterApplied back to the view model, and a
            // change in the view model updates the toggle.
            SCControl.SetBinding(this.GetTemplateChild(PART_TbnApplyFilter) as SCFilterApplyToggleButton, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.IsFilterApplied, BindingMode.TwoWay);

            {
                // The braces limit the scope of button to this section, which needs a local for
                // both the command binding and the tooltip.
                var button = this.GetTemplateChild(PART_BtnDeactivateFilters) as SCSimpleImageButton;
                SCControl.SetBinding(button, Button.CommandProperty, this, c => c.SCFilter.CmdDeactivateAllFilters);
                // The tooltip is assigned a new message object directly rather than bound, so it
                // does not depend on SCFilter.
                button.SCToolTip = new LblDeactivateAllFilters();
            }

            // Document date section: the checkbox writes IsActive back, and the date editor
            // receives the section's DateFilter object. The header reads the same IsActive, so
            // ticking the checkbox updates the tab header through the view model. Date comes from
            // the statically imported StandardIconKeys.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkDocumentDateActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.DocumentDateFilter.IsActive, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild(PART_DocumentDateFilter) as SCDateFilter, SCDateFilter.SCFilterProperty, this, c => c.SCFilter.DocumentDateFilter.DateFilter);
            var headerDateDoc = this.GetTemplateChild(PART_HeaderDocumentDateFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerDateDoc, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.DocumentDateFilter.IsActive);
            headerDateDoc.SCIconResourceKey = Date;

            // The last-access date section repeats the document date pattern against
            // FileDateLastAccessFilter.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkFileDateLastAccessActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.FileDateLastAccessFilter.IsActive, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild(PART_FileDateLastAccessFilter) as SCDateFilter, SCDateFilter.SCFilterProperty, this, c => c.SCFilter.FileDateLastAccessFilter.DateFilter);
            var headerDateAccess = this.GetTemplateChild(PART_HeaderFileDateLastAccessFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerDateAccess, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.FileDateLastAccessFilter.IsActive);
            headerDateAccess.SCIconResourceKey = Date;

            // The modify date section repeats the same pattern against FileDateModifyFilter.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkFileDateModifyActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.FileDateModifyFilter.IsActive, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild(PART_FileDateModifyFilter) as SCDateFilter, SCDateFilter.SCFilterProperty, this, c => c.SCFilter.FileDateModifyFilter.DateFilter);
            var headerDateModify = this.GetTemplateChild(PART_HeaderFileDateModifyFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerDateModify, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.FileDateModifyFilter.IsActive);
            headerDateModify.SCIconResourceKey = Date;

            // The create date section repeats the same pattern against FileDateCreateFilter.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkFileDateCreateActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.FileDateCreateFilter.IsActive, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild(PART_FileDateCreateFilter) as SCDateFilter, SCDateFilter.SCFilterProperty, this, c => c.SCFilter.FileDateCreateFilter.DateFilter);
            var headerDateCreate = this.GetTemplateChild(PART_HeaderFileDateCreateFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerDateCreate, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.FileDateCreateFilter.IsActive);
            headerDateCreate.SCIconResourceKey = Date;

            // Organization section: besides the active checkbox and header, it has a table of
            // organizations and a checkbox for documents without any organization.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkOrgaActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.OrganizationFilter.IsActive, BindingMode.TwoWay);
            var headerOrga = this.GetTemplateChild(PART_HeaderOrganizationFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerOrga, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.OrganizationFilter.IsActive);
            headerOrga.SCIconResourceKey = Organization;
            var etvOrgas = this.GetTemplateChild(PART_EtvOrgas) as SCEntityTableViewer;
            // The list kind is set directly on the viewer rather than bound, so it stays ItemList
            // whatever SCFilter holds.
            etvOrgas.SCListType = SCListKinds.ItemList;
            // The viewer is bound to the Entities member of Organizations, not to Organizations
            // itself.
            SCControl.SetBinding(etvOrgas, SCEntityTableViewer.SCListViewModelProperty, this, c => c.SCFilter.OrganizationFilter.Organizations.Entities);
            // The "without" checkbox maps to IncludeEntriesWithoutIds. Ticking it includes
            // documents that have no organization id.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkWithoutOrga) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.OrganizationFilter.IncludeEntriesWithoutIds, BindingMode.TwoWay);

            // The person section mirrors the organization section: the list is bound to
            // Persons.Entities, and the "without" checkbox maps to
            // PersonFilter.IncludeEntriesWithoutIds.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkPersonActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.PersonFilter.IsActive, BindingMode.TwoWay);
            var headerPerson = this.GetTemplateChild(PART_HeaderPersonFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerPerson, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.PersonFilter.IsActive);
            headerPerson.SCIconResourceKey = Person;
            var etvPersons = this.GetTemplateChild(PART_EtvPersons) as SCEntityTableViewer;
            etvPersons.SCListType = SCListKinds.ItemList;
            SCControl.SetBinding(etvPersons, SCEntityTableViewer.SCListViewModelProperty, this, c => c.SCFilter.PersonFilter.Persons.Entities);
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkWithoutPerson) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.PersonFilter.IncludeEntriesWithoutIds, BindingMode.TwoWay);

            // The keyword section follows the same shape. The "no keyword" checkbox maps to
            // KeyWordFilter.IncludeEntriesWithoutIds.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkKeyWordActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.KeyWordFilter.IsActive, BindingMode.TwoWay);
            var headerKeyWord = this.GetTemplateChild(PART_HeaderKeyWordFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerKeyWord, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.KeyWordFilter.IsActive);
            headerKeyWord.SCIconResourceKey = Keyword;
            var etvKeyWords = this.GetTemplateChild(PART_EtvKeyWords) as SCEntityTableViewer;
            etvKeyWords.SCListType = SCListKinds.ItemList;
            SCControl.SetBinding(etvKeyWords, SCEntityTableViewer.SCListViewModelProperty, this, c => c.SCFilter.KeyWordFilter.KeyWords.Entities);
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkNoKeyWord) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.KeyWordFilter.IncludeEntriesWithoutIds, BindingMode.TwoWay);

            // The category section uses a multi-select tree instead of a table, bound to
            // Categories.Entities.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkCategoryActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.CategoryFilter.IsActive, BindingMode.TwoWay);
            var headerCategory = this.GetTemplateChild(PART_HeaderCategoryFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerCategory, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.CategoryFilter.IsActive);
            headerCategory.SCIconResourceKey = Category;
            SCControl.SetBinding(this.GetTemplateChild(PART_CtvCategories) as SCCategoryTreeViewMultiSelect, SCCategoryTreeViewMultiSelect.SCEntityTreeViewModelProperty, this, c => c.SCFilter.CategoryFilter.Categories.Entities);
            _ = this.GetTemplateChild(PART_TbtCategory) as SCToolbarTray;
            // The select-all selector is bound two-way to the IsChecked of Categories.Entities.
            // Selecting it writes that flag back, and a change of the flag in the view model
            // updates the selector.
            SCControl.SetBinding(this.GetTemplateChild(PART_GisCategoryAll) as SCGlobalItemSelector, SCGlobalItemSelector.SCIsSelectedProperty, this, c => c.SCFilter.CategoryFilter.Categories.Entities.IsChecked, BindingMode.TwoWay);
            // Maps to CategoryFilter.IncludeEntriesWithoutIds, so documents with no category can
            // be included.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkWithoutCategory) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.CategoryFilter.IncludeEntriesWithoutIds, BindingMode.TwoWay);

            // The directory section differs from the category section in two ways. The select-all
            // selector binds to Directories.IsChecked, not to an Entities member, and the tree
            // takes the Directories object itself.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkDirectoryActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.DirectoryFilter.IsActive, BindingMode.TwoWay);
            var headerDirectory = this.GetTemplateChild(PART_HeaderDirectoryFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerDirectory, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.DirectoryFilter.IsActive);
            headerDirectory.SCIconResourceKey = Folder;
            SCControl.SetBinding(this.GetTemplateChild(PART_GisDirectoryAll) as SCGlobalItemSelector, SCGlobalItemSelector.SCIsSelectedProperty, this, c => c.SCFilter.DirectoryFilter.Directories.IsChecked, BindingMode.TwoWay);
            SCControl.SetBinding(this.GetTemplateChild(PART_DtvDirectories) as SCDocDirTreeViewMultiSelect, SCDocDirTreeViewMultiSelect.SCTreeViewModelProperty, this, c => c.SCFilter.DirectoryFilter.Directories);

            // The document kind section has no "without" checkbox. Its table is bound to
            // DocumentKinds directly, while the organization, person and keyword tables go through
            // .Entities.
            SCControl.SetBinding(this.GetTemplateChild(PART_ChkDocumentKindActive) as SCCheckBox, ToggleButton.IsCheckedProperty, this, c => c.SCFilter.DocumentKindFilter.IsActive, BindingMode.TwoWay);
            var headerDocumentKind = this.GetTemplateChild(PART_HeaderDocumentKindFilter) as SCFilterTabItemHeader;
            SCControl.SetBinding(headerDocumentKind, SCFilterTabItemHeader.SCIsActiveProperty, this, c => c.SCFilter.DocumentKindFilter.IsActive);
            headerDocumentKind.SCIconResourceKey = DocumentKind;
            var etvDocumentKinds = this.GetTemplateChild(PART_EtvDocumentKinds) as SCEntityTableViewer;
            // As in the other table sections, the list kind is set directly on the viewer before
            // its list view model is bound.
            etvDocumentKinds.SCListType = SCListKinds.ItemList;
            SCControl.SetBinding(etvDocumentKinds, SCEntityTableViewer.SCListViewModelProperty, this, c => c.SCFilter.DocumentKindFilter.DocumentKinds);
        }

        /// <summary>
        /// Sealed so every template application goes through SCControl.OnApplyTemplate with the
        /// shared tracer and this type. Per-control wiring lives in SCOnApplyTemplate.
        /// </summary>
        public sealed override void OnApplyTemplate()
            => SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);

        /// <summary>
        /// CLR wrapper over SCFilterProperty. Bindings and XAML set the dependency property
        /// directly without calling this setter, so put no extra logic here. It returns null until
        /// a view model is assigned.
        /// </summary>
        public DocumentFilterDataViewModel SCFilter
        {
            get => (DocumentFilterDataViewModel)GetValue(SCFilterProperty);
            set => SetValue(SCFilterProperty, value);
        }

        #endregion
    }
}
