/*
 * Filters document table rows through ten per-field sub-filters: document date, three file dates,
 * organization, person, keyword, category, directory and document kind. They are joined into one
 * CombinedTableViewerItemFilter, which is handed to the switchable base. A single
 * DocumentFilterDataViewModel supplies their settings, either set directly or bound through
 * SCBindFilterConfig. Whenever the SCFilterConfig dependency property changes,
 * SCOnFilterConfigChanged binds each sub-filter to its matching member of that view model, or
 * clears all of them when the new value is null. Instances come only from Create, because the
 * constructor is private.
 */
using System;

using Syretec.DocMgmt.Entities.Base;
using Syretec.DocMgmt.General.Base;

using Syretec.Client.ViewModel;
using Syretec.Client.Controls;
using Syretec.Client.Standard.Composition;
using Syretec.Client.ViewModels.Filtering;
using Syretec.Client.ViewModels;


using Syretec.General.Trace;
using Syretec.Client.Standard;
using System.Windows;

namespace Syretec.Client.Controls
{
    public class DocumentTableViewerFilter : SwitchableTableViewerItemFilter
    {
            private static readonly Type ThisClass = typeof(DocumentTableViewerFilter);

        /// <summary>
        /// Changes to this property are routed through SCControl.OnSCPropertyChanged to
        /// SCOnFilterConfigChanged. That callback is what pushes a new configuration down into the
        /// ten sub-filters, so setting or binding this property is the only trigger shown for
        /// rebinding them.
        /// </summary>
        public static readonly DependencyProperty SCFilterConfigProperty =
            DependencyProperty.Register(nameof(SCFilterConfig), typeof(DocumentFilterDataViewModel), ThisClass,
                new FrameworkPropertyMetadata()
                {
                    PropertyChangedCallback = (sender, args) => { SCControl.OnSCPropertyChanged<DocumentTableViewerFilter, DocumentFilterDataViewModel>(sender, args,
                        (c, evt, oldValue, newValue) => c.SCOnFilterConfigChanged(evt, oldValue, newValue)); }
                });

        /// <summary>
        /// Builds the control with ten fresh, unbound sub-filters. They receive their settings only
        /// later, once SCFilterConfig gets a value.
        /// </summary>
        public static DocumentTableViewerFilter Create()
        {
            var ctrl = new DocumentTableViewerFilter(
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter(),
                new ConfigTableViewerFilter());
            return ctrl;
        }

        ConfigTableViewerFilter documentDateFilter;
        ConfigTableViewerFilter fileDateLastAccessFilter;
        ConfigTableViewerFilter fileDateModifyFilter;
        ConfigTableViewerFilter fileDateCreateFilter;
        ConfigTableViewerFilter organizationFilter;
        ConfigTableViewerFilter personFilter;
        ConfigTableViewerFilter keyWordFilter;
        ConfigTableViewerFilter categoryFilter;
        ConfigTableViewerFilter directoryFilter;
        ConfigTableViewerFilter documentKindFilter;


        /// <summary>
        /// Each sub-filter is used twice: it goes into the combined filter given to the base, and
        /// it is stored in a field. This makes the instance that filters rows the same one that
        /// SCOnFilterConfigChanged later binds. The fields are assigned by name, so the order in
        /// which they are declared does not matter.
        /// </summary>
        private DocumentTableViewerFilter(ConfigTableViewerFilter documentDateFilter,
            ConfigTableViewerFilter fileDateCreateFilter,
            ConfigTableViewerFilter fileDateLastAccessFilter,
            ConfigTableViewerFilter fileDateModifyFilter,
            ConfigTableViewerFilter organizationFilter,
            ConfigTableViewerFilter personFilter,
            ConfigTableViewerFilter keyWordFilter,
            ConfigTableViewerFilter categoryFilter,
            ConfigTableViewerFilter directoryFilter,
            ConfigTableViewerFilter documentKindFilter)
            :base(new CombinedTableViewerItemFilter(
                documentDateFilter,
                fileDateCreateFilter,
                fileDateLastAccessFilter,
                fileDateModifyFilter,
                organizationFilter,
                personFilter,
                keyWordFilter,
                categoryFilter,
                directoryFilter,
                documentKindFilter
                ))
        {
            this.documentDateFilter = documentDateFilter;
            this.fileDateCreateFilter = fileDateCreateFilter;
            this.fileDateLastAccessFilter = fileDateLastAccessFilter;
            this.fileDateModifyFilter = fileDateModifyFilter;
            this.organizationFilter = organizationFilter;
            this.personFilter = personFilter;
            this.keyWordFilter = keyWordFilter;
            this.categoryFilter = categoryFilter;
            this.directoryFilter = directoryFilter;
            this.documentKindFilter = documentKindFilter;
        }

        /// <summary>
        /// Ignores oldValue and newValue and reads SCFilterConfig again, which already holds the
        /// new value when this callback runs. Each sub-filter is bound to its own member of the
        /// view model; for example, directoryFilter follows vm.DirectoryFilter. Adding a sub-filter
        /// means extending Create, the constructor, the combined filter and both branches here.
        /// </summary>
        protected virtual void SCOnFilterConfigChanged(ApplicationEvent evt, DocumentFilterDataViewModel oldValue, DocumentFilterDataViewModel newValue)
        {
            if (this.SCFilterConfig != null)
            {
                documentDateFilter.SCBind(this.SCFilterConfig, vm => vm.DocumentDateFilter);
                fileDateCreateFilter.SCBind(this.SCFilterConfig, vm => vm.FileDateCreateFilter);
                fileDateLastAccessFilter.SCBind(this.SCFilterConfig, vm => vm.FileDateLastAccessFilter);
                fileDateModifyFilter.SCBind(this.SCFilterConfig, vm => vm.FileDateModifyFilter);
                organizationFilter.SCBind(this.SCFilterConfig, vm => vm.OrganizationFilter);
                personFilter.SCBind(this.SCFilterConfig, vm => vm.PersonFilter);
                keyWordFilter.SCBind(this.SCFilterConfig, vm => vm.KeyWordFilter);
                categoryFilter.SCBind(this.SCFilterConfig, vm => vm.CategoryFilter);
                directoryFilter.SCBind(this.SCFilterConfig, vm => vm.DirectoryFilter);
                documentKindFilter.SCBind(this.SCFilterConfig, vm => vm.DocumentKindFilter);
            }
            else
            {
                // With no configuration, each sub-filter's config is set to null rather than left
                // pointing at the previous view model.
                documentDateFilter.SCFilterConfig = null;
                fileDateCreateFilter.SCFilterConfig = null;
                fileDateLastAccessFilter.SCFilterConfig = null;
                fileDateModifyFilter.SCFilterConfig = null;
                organizationFilter.SCFilterConfig = null;
                personFilter.SCFilterConfig = null;
                keyWordFilter.SCFilterConfig = null;
                categoryFilter.SCFilterConfig = null;
                directoryFilter.SCFilterConfig = null;
                documentKindFilter.SCFilterConfig = null;
            }
        }

        /// <summary>
        /// Binds SCFilterConfig to the DocumentFilterDataViewModel that the selector picks out of
        /// source. When that value changes on the source, the property follows it, and through its
        /// callback so do all ten sub-filters.
        /// </summary>
        public void SCBindFilterConfig<TSource>(TSource source,
            System.Linq.Expressions.Expression<Func<TSource, DocumentFilterDataViewModel>> docFilterSelector) where TSource : class
        {
            SCControl.SetBinding(this, SCFilterConfigProperty, source, docFilterSelector);
        }

        /// <summary>
        /// Can be set directly or through SCBindFilterConfig; a null value clears the configuration
        /// of every sub-filter.
        /// </summary>
        public DocumentFilterDataViewModel SCFilterConfig
        {
            get { return (DocumentFilterDataViewModel)GetValue(SCFilterConfigProperty); }
            set { SetValue(SCFilterConfigProperty, value); }
        }
    }


}
