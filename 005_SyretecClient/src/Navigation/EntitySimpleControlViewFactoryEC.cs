/*
 * Builds parts of views that bind a single entity to a control of type TControl. The base class
 * gets its view model and command provider through sealed overrides that forward to NewViewModel
 * and the abstract NewCommandProvider, so subclasses customize only those two hooks.
 * SetupAndBindControl then ties the control to the view model's Entity property. The display info
 * is looked up once and reused: its default paths go into every new view model, and its entity
 * icon becomes the title icon.
 */
using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of parts of views that view and edit one entity; the hosting view passes the ID of
    /// the entity, which is loaded with the default paths of its display info.
    /// </summary>
    public abstract class EntitySimpleControlViewFactoryEC<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo, TControl>
        : SimpleControlViewFactoryBase<DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel>, TControl, long>,
          ISimpleEntityControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoStandard
        where TControl : FrameworkElement, new()
    {
        /// <summary>
        /// Cache for DisplayInfo; stays null until the property is first read.
        /// </summary>
        private TDisplayInfo displayInfo;

        /// <summary>
        /// With ??= the lookup runs only while the field is null, so a lookup that returns null is
        /// simply tried again on the next read.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// The parameter value is unused, and the view model is built without an entity ID; only
        /// the default paths of the display info are given here, so related entities load together
        /// with the entity.
        /// </summary>
        protected virtual DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel> NewViewModel(ApplicationEvent evt, NoData parameterValue)
        {
            return new DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel>(DisplayInfo.DefaultPathes);
        }

        /// <summary>
        /// Each concrete factory decides which commands its part offers for the view model it is
        /// given.
        /// </summary>
        protected abstract IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel> viewModel);

        /// <summary>
        /// Sealed so that every view model comes from NewViewModel; CreateViewModel always passes
        /// NoData.Instance.
        /// </summary>
        protected sealed override DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel> CreateViewModel(ApplicationEvent evt)
            => NewViewModel(evt, NoData.Instance);

        protected sealed override IAppCmdProvider CreateCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel> viewModel)
            => NewCommandProvider(evt, viewModel);

        /// <summary>
        /// The property name comes from nameof, so renaming Entity on the view model keeps this
        /// binding in step.
        /// </summary>
        protected override void SetupAndBindControl(ApplicationEvent evt, TControl control, DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel> viewModel)
        {
            EntityBinding.BindEntity(control, viewModel, nameof(viewModel.Entity));
        }

        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityIcon;
    }
}
