using System;
using System.Collections;
using System.Linq.Expressions;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of a link to an entity the row refers to: the cell shows the name of the entity and
    /// opens its view when clicked; the rows sort by that name.
    /// </summary>
    public abstract class EntityHyperLinkGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        protected EntityHyperLinkGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo, int flavor)
            : base(header, sorter, itemTemplateInfo)
        {
            Flavor = flavor;
        }

        /// <summary>
        /// Flavor of the view the link opens.
        /// </summary>
        public int Flavor { get; }
    }

    /// <summary>
    /// A column of a link to the entity of type <typeparamref name="TEntityViewModel"/> the entity
    /// selector picks from a row of type <typeparamref name="TViewModel"/>; the name selector gives
    /// the name the rows sort by.
    /// </summary>
    public class EntityHyperLinkGridViewColumnDefinition<TViewModel, TEntityViewModel> : EntityHyperLinkGridViewColumnDefinition
        where TEntityViewModel : class
    {
        public EntityHyperLinkGridViewColumnDefinition(UserMessage header, Expression<Func<TViewModel, TEntityViewModel>> entitySelector,
            Expression<Func<TEntityViewModel, string>> nameSelector, int flavor = 0)
            : base(header,
                CreateSorter(entitySelector, nameSelector),
                new DataTemplateInfo<SCEntityHyperlinkTextBlock>(
                    new PropertyBindingDefinitionVMP<SCEntityHyperlinkTextBlock, TViewModel, TEntityViewModel>(c => c.SCEntity, entitySelector),
                    new CellValueDefinition(SCEntityReference.SCEntityViewFlavorProperty, flavor)),
                flavor)
        {
            EntitySelector = entitySelector;
            NameSelector = nameSelector;
        }

        /// <summary>
        /// The entity of a row.
        /// </summary>
        public Expression<Func<TViewModel, TEntityViewModel>> EntitySelector { get; }

        /// <summary>
        /// The name of an entity.
        /// </summary>
        public Expression<Func<TEntityViewModel, string>> NameSelector { get; }

        private static IComparer CreateSorter(Expression<Func<TViewModel, TEntityViewModel>> entitySelector, Expression<Func<TEntityViewModel, string>> nameSelector)
        {
            Func<TViewModel, TEntityViewModel> getEntity = ColumnValueSelector.Compile(entitySelector);
            Func<TEntityViewModel, string> getName = ColumnValueSelector.Compile(nameSelector);
            return new PropertyComparer<TViewModel, string>(
                row => getEntity(row) is TEntityViewModel entity ? getName(entity) : null,
                StringComparer.CurrentCultureIgnoreCase);
        }
    }
}
