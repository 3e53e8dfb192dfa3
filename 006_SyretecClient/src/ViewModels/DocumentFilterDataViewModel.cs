/*
 * Holds the filter panel shown over a document list: four date filters, filters for organizations,
 * persons, keywords, categories and directories, and a document-kind filter. InitializeData
 * creates all ten and registers them as children. StartMonitoring then hands a document list to
 * the six non-date filters so their lists can watch it, and StopMonitoring detaches the same six.
 * A command turns every filter off at once, but only after InitializeData has run.
 */
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels.FilterData;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Trace;
using System;
using System.Windows.Input;

namespace Syretec.Client.ViewModels
{
    public class DocumentFilterDataViewModel : SimpleDependentViewModel
    {
        /// <summary>
        /// Changed only through the IsFilterApplied setter; nothing in this class reads or sets it
        /// otherwise.
        /// </summary>
        private Boolean isFilterApplied;
        /// <summary>
        /// Becomes true at the end of InitializeData and is the guard that keeps
        /// DeactivateAllFilters from touching filters that do not exist yet.
        /// </summary>
        private Boolean isDataSet;


        public DateFilterDataViewModel
                DocumentDateFilter
        {
            get;
            private set;
        }

        public DateFilterDataViewModel
                FileDateLastAccessFilter
        {
            get;
            private set;
        }

        public DateFilterDataViewModel
                FileDateCreateFilter
        {
            get;
            private set;
        }

        public DateFilterDataViewModel
                FileDateModifyFilter
        {
            get;
            private set;
        }

        public OrganizationFilterDataViewModel
                OrganizationFilter
        {
            get;
            private set;
        }

        public PersonFilterDataViewModel
                PersonFilter
        {
            get;
            private set;
        }

        public KeyWordFilterDataViewModel
                KeyWordFilter
        {
            get;
            private set;
        }

        public CategoryFilterDataViewModel
                CategoryFilter
        {
            get;
            private set;
        }

        public DocumentDirectoryFilterDataViewModel
                DirectoryFilter
        {
            get;
            private set;
        }

        public DocumentKindFilterDataViewModel
                DocumentKindFilter
        {
            get;
            private set;
        }

        public Boolean
                IsFilterApplied
        {
            get { return this.isFilterApplied; }
            set { SetPropertyValue(ref this.isFilterApplied, value); }
        }

        public ICommand
                CmdDeactivateAllFilters
        {
            get;
        }

        public
        DocumentFilterDataViewModel()
        {
            // Built in the constructor, so the command exists before InitializeData; invoking it
            // that early does nothing because isDataSet is still false.
            this.CmdDeactivateAllFilters = new SimpleActionCommand(o => DeactivateAllFilters());
        }

        protected override void
        InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            // Each selector uses null-conditional access, so a missing view model or a document
            // without a File yields a null date rather than an exception; the document date uses
            // false as the second argument and the three file dates use true.
            this.DocumentDateFilter     = DateFilterDataViewModel.Create<DocumentViewModel>(vm => vm?.DateDocumentPublished, false);
            this.FileDateLastAccessFilter   = DateFilterDataViewModel.Create<DocumentViewModel>(vm => vm?.File?.FileDateAccess, true);
            this.FileDateCreateFilter       = DateFilterDataViewModel.Create<DocumentViewModel>(vm => vm?.File?.FileDateCreate, true);
            this.FileDateModifyFilter       = DateFilterDataViewModel.Create<DocumentViewModel>(vm => vm?.File?.FileDateModify, true);
            
            // The four entity filters come from their Create factories, while the directory and
            // kind filters are constructed directly.
            this.OrganizationFilter = OrganizationFilterDataViewModel.Create();
            this.PersonFilter       = PersonFilterDataViewModel.Create();
            this.KeyWordFilter      = KeyWordFilterDataViewModel.Create();
            this.CategoryFilter     = CategoryFilterDataViewModel.Create();
            this.DirectoryFilter    = new DocumentDirectoryFilterDataViewModel();
            this.DocumentKindFilter = new DocumentKindFilterDataViewModel();
            

            AddChild(evt, this.DocumentDateFilter);
            AddChild(evt, this.FileDateLastAccessFilter);
            AddChild(evt, this.FileDateCreateFilter);
            AddChild(evt, this.FileDateModifyFilter);
            AddChild(evt, this.OrganizationFilter);
            AddChild(evt, this.PersonFilter);
            AddChild(evt, this.KeyWordFilter);
            AddChild(evt, this.CategoryFilter);
            AddChild(evt, this.DirectoryFilter);
            AddChild(evt, this.DocumentKindFilter);

            // Set only after all ten filters are assigned and registered, so the guard in
            // DeactivateAllFilters passes only when every filter it touches exists.
            this.isDataSet = true;
        }

        /// <summary>
        /// Sets IsActive to false on each of the ten filters, the four date filters included.
        /// </summary>
        public void
        DeactivateAllFilters()
        {
            // There is nothing to deactivate if the data was not set
            if (this.isDataSet)
            {
                this.DocumentDateFilter    .IsActive = false;
                this.FileDateLastAccessFilter  .IsActive = false;
                this.FileDateCreateFilter      .IsActive = false;
                this.FileDateModifyFilter      .IsActive = false;
                this.OrganizationFilter        .IsActive = false;
                this.PersonFilter              .IsActive = false;
                this.KeyWordFilter             .IsActive = false;
                this.CategoryFilter            .IsActive = false;
                this.DirectoryFilter           .IsActive = false;
                this.DocumentKindFilter        .IsActive = false;
            }
        }

        /// <summary>
        /// Requires InitializeData to have run, since the filter properties are null before it.
        /// Only the six non-date filters receive the document list; the date filters are not
        /// connected to it here.
        /// </summary>
        public void
        StartMonitoring(ApplicationEvent evt, IEntityListViewModelBase documents)
        {
            this.OrganizationFilter.Organizations.StartMonitoring(evt, documents);
            this.PersonFilter.Persons.StartMonitoring(evt, documents);
            this.KeyWordFilter.KeyWords.StartMonitoring(evt, documents);
            this.CategoryFilter.Categories.StartMonitoring(evt, documents);
            this.DirectoryFilter.Directories.StartMonitoring(evt, documents);
            this.DocumentKindFilter.StartMonitoring(evt, documents);
        }

        /// <summary>
        /// Detaches the same six filters that StartMonitoring connected, in the same order.
        /// </summary>
        public void
        StopMonitoring(ApplicationEvent evt)
        {
            this.OrganizationFilter.Organizations.StopMonitoring(evt);
            this.PersonFilter.Persons.StopMonitoring(evt);
            this.KeyWordFilter.KeyWords.StopMonitoring(evt);
            this.CategoryFilter.Categories.StopMonitoring(evt);
            this.DirectoryFilter.Directories.StopMonitoring(evt);
            this.DocumentKindFilter.StopMonitoring(evt);
        }
    }
}
