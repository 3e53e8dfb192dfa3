using System;
using System.Windows;
using System.Windows.Data;

using Syretec.Client.DefaultStyleControls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Combo box of entities made by a view factory: its items are the entities of the list view
    /// model it gets as data context, shown by their name (DisplayMemberPath, "Name" unless the
    /// factory sets another), and SCSelectedEntityID is the ID of the entity chosen.
    /// </summary>
    public class SCEntityComboBox : DRABETROComboBox
    {
        private static readonly Type ThisClass = typeof(SCEntityComboBox);

        public static readonly DependencyProperty SCSelectedEntityIDProperty = DependencyProperty.Register(
            "SCSelectedEntityID", typeof(long?), ThisClass,
            new FrameworkPropertyMetadata { BindsTwoWayByDefault = true });

        public SCEntityComboBox()
        {
            DisplayMemberPath = "Name";
            SelectedValuePath = "ID";
            SetBinding(ItemsSourceProperty, new Binding("EntityList.ObservedEntities") { Mode = BindingMode.OneWay });
            SetBinding(SelectedValueProperty, new Binding(nameof(SCSelectedEntityID)) { RelativeSource = RelativeSource.Self, Mode = BindingMode.TwoWay });
        }

        /// <summary>
        /// ID of the entity chosen; null while none is.
        /// </summary>
        public long? SCSelectedEntityID
        {
            get { return (long?)GetValue(SCSelectedEntityIDProperty); }
            set { SetValue(SCSelectedEntityIDProperty, value); }
        }
    }
}
