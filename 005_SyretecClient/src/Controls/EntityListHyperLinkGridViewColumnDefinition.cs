using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Syretec.Client.Binders;
using Syretec.Client.ViewModel;
using Syretec.General.Collections;
using Syretec.General.Messages;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A column of links to the entities of a list the row holds (e.g. the persons of a document):
    /// the cell shows one link per entity, side by side; the rows sort by the names of the entities.
    /// </summary>
    public class EntityListHyperLinkGridViewColumnDefinition : ItemTemplateGridViewColumnDefinition
    {
        private const string ENTITIES_PATH = "ObservedEntities";

        /// <summary>
        /// A column of the entities of type <typeparamref name="TEntityViewModel"/> in the list the
        /// list selector picks from a row; the name selector gives the names the rows sort by, and
        /// the links open the views of the entities in the flavor given.
        /// </summary>
        public static EntityListHyperLinkGridViewColumnDefinition Create<TViewModel, TEntityViewModel>(UserMessage header,
            Expression<Func<TViewModel, IEntityListViewModelBase>> listSelector, Expression<Func<TEntityViewModel, string>> nameSelector, int flavor = 0)
            where TEntityViewModel : class
        {
            if (listSelector == null)
            {
                throw new ArgumentNullException(nameof(listSelector));
            }

            Func<TViewModel, IEntityListViewModelBase> getList = ColumnValueSelector.Compile(listSelector);
            Func<TEntityViewModel, string> getName = ColumnValueSelector.Compile(nameSelector);
            var sorter = new PropertyComparer<TViewModel, string>(
                row => string.Join(", ", (getList(row)?.EntityItems ?? Enumerable.Empty<IEntityViewModel>()).OfType<TEntityViewModel>().Select(getName)),
                StringComparer.CurrentCultureIgnoreCase);

            var linkTemplateInfo = new DataTemplateInfo<SCEntityHyperlinkTextBlock>(
                new PropertyBindingDefinition<SCEntityHyperlinkTextBlock>(c => c.SCEntity),
                new CellValueDefinition(SCEntityReference.SCEntityViewFlavorProperty, flavor),
                new CellValueDefinition(FrameworkElement.MarginProperty, new Thickness(0, 0, 6, 0)));

            var itemTemplateInfo = new DataTemplateInfo<ItemsControl>(
                new CellBindingDefinition(ItemsControl.ItemsSourceProperty, () =>
                {
                    Binding listBinding = BindingPathBuilder.CreateRelativeBinding(listSelector);
                    return new Binding(listBinding.Path.Path + "." + ENTITIES_PATH) { Mode = BindingMode.OneWay };
                }),
                new CellValueDefinition(ItemsControl.ItemTemplateProperty, () => linkTemplateInfo.DataTemplate),
                new CellValueDefinition(ItemsControl.ItemsPanelProperty, CreateItemsPanel),
                new CellValueDefinition(UIElement.FocusableProperty, false));

            return new EntityListHyperLinkGridViewColumnDefinition(header, sorter, itemTemplateInfo, flavor);
        }

        /// <summary>
        /// The links of a cell stand side by side and wrap when the column is too narrow.
        /// </summary>
        private static object CreateItemsPanel()
        {
            var panelFactory = new FrameworkElementFactory(typeof(WrapPanel));
            panelFactory.SetValue(WrapPanel.OrientationProperty, Orientation.Horizontal);
            var panel = new ItemsPanelTemplate(panelFactory);
            panel.Seal();
            return panel;
        }

        private EntityListHyperLinkGridViewColumnDefinition(UserMessage header, IComparer sorter, IDataTemplateInfo itemTemplateInfo, int flavor)
            : base(header, sorter, itemTemplateInfo)
        {
            Flavor = flavor;
        }

        /// <summary>
        /// Flavor of the views the links open.
        /// </summary>
        public int Flavor { get; }
    }
}
