using System.Windows;
using Syretec.Client.Composition;
using Syretec.Client.View;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of control views that show one entity, opened with the ID of the entity. The
    /// title icon is the icon of the entity.
    /// </summary>
    public abstract class EntityControlViewFactoryStandard<TControl, TViewModel, TDisplayInfo>
        : ControlViewFactorySimple<TControl, TViewModel, long>
        where TControl : FrameworkElement, new()
        where TViewModel : class, IViewModel
        where TDisplayInfo : class, IEntityDisplayInfoStandard
    {
        private TDisplayInfo displayInfo;

        /// <summary>
        /// Display info of the entity, taken from the container on first use.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityIcon;
    }
}
