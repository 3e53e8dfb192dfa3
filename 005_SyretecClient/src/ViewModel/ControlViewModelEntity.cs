using Syretec.Client.Composition;
using Syretec.Client.View;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a part of a view that shows one entity, loaded with the default paths of the
    /// display info of the entity.
    /// </summary>
    public class ControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : DatabaseControlViewModelEntity<TEntityViewModel, TFactory, TIEntityViewModel>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        public ControlViewModelEntity()
            : this(UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>())
        {
        }

        private ControlViewModelEntity(TDisplayInfo displayInfo)
            : base(displayInfo.DefaultPathes)
        {
            DisplayInfo = displayInfo;
        }

        /// <summary>
        /// Display info of the entity.
        /// </summary>
        public TDisplayInfo DisplayInfo { get; }
    }
}
