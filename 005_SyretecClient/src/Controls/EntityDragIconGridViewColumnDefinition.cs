using System;
using System.Linq.Expressions;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of the icon of an entity, a handle to drag the entity of the row onto other views.
    /// It has no header and does not sort.
    /// </summary>
    public abstract class EntityDragIconGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        protected EntityDragIconGridViewColumnDefinition(IDataTemplateInfo itemTemplateInfo, int flavor)
            : base(null, null, itemTemplateInfo)
        {
            Flavor = flavor;
        }

        /// <summary>
        /// Flavor of the view of the entity.
        /// </summary>
        public int Flavor { get; }
    }

    /// <summary>
    /// A column of the icon of the row itself, an entity of type <typeparamref name="TViewModel"/>.
    /// </summary>
    public class EntityDragIconGridViewColumnDefinition<TViewModel> : EntityDragIconGridViewColumnDefinition
    {
        public EntityDragIconGridViewColumnDefinition(int flavor = 0)
            : base(new DataTemplateInfo<SCEntityDragIcon>(
                    new PropertyBindingDefinition<SCEntityDragIcon>(c => c.SCEntity),
                    new CellValueDefinition(SCEntityDragIcon.SCEntityViewFlavorProperty, flavor)),
                flavor)
        {
        }
    }

    /// <summary>
    /// A column of the icon of the entity the selector picks from a row of type
    /// <typeparamref name="TViewModel"/> (e.g. the document of a relation).
    /// </summary>
    public class EntityDragIconGridViewColumnDefinition<TViewModel, TEntityViewModel> : EntityDragIconGridViewColumnDefinition
    {
        public EntityDragIconGridViewColumnDefinition(Expression<Func<TViewModel, TEntityViewModel>> entitySelector, int flavor = 0)
            : base(new DataTemplateInfo<SCEntityDragIcon>(
                    new PropertyBindingDefinitionVMP<SCEntityDragIcon, TViewModel, TEntityViewModel>(c => c.SCEntity, entitySelector ?? throw new ArgumentNullException(nameof(entitySelector))),
                    new CellValueDefinition(SCEntityDragIcon.SCEntityViewFlavorProperty, flavor)),
                flavor)
        {
        }
    }
}
