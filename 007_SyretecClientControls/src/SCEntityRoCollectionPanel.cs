/*
 * Lists a collection of entities, each shown as an SCEntityHyperlinkTextBlock made by one shared
 * item template. SCItemsSource is the bindable entry point and copies its value into ItemsSource.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Read-only panel listing entities side by side, each as a link that opens the entity.
    /// </summary>
    public class SCEntityRoCollectionPanel : ItemsControl
    {
        private static readonly Type ThisClass = typeof(SCEntityRoCollectionPanel);

        /// <summary>
        /// Only a change of value reaches ItemsSource; setting ItemsSource directly bypasses
        /// SCItemsSource, and a null value empties the list.
        /// </summary>
        public static readonly DependencyProperty SCItemsSourceProperty = DependencyProperty.Register(
            nameof(SCItemsSource), typeof(IEnumerable), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => ((SCEntityRoCollectionPanel)sender).ItemsSource = (IEnumerable)args.NewValue
            });

        private static readonly DataTemplate itemTemplate = SCControl.CreateDataTemplate<SCEntityHyperlinkTextBlock>(
            new PropertyBindingDefinition<SCEntityHyperlinkTextBlock>(c => c.SCEntity));

        static SCEntityRoCollectionPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        public SCEntityRoCollectionPanel()
        {
            // Set as a local value, which outranks style setters, so every instance uses the
            // shared template.
            ItemTemplate = itemTemplate;
        }

        public IEnumerable SCItemsSource
        {
            get { return (IEnumerable)GetValue(SCItemsSourceProperty); }
            set { SetValue(SCItemsSourceProperty, value); }
        }
    }
}
