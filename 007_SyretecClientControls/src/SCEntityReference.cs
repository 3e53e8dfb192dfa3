using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;

using Syretec.Client.Command;
using Syretec.Client.View;
using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Shows an entity as a link: its name (by the name binder of its display information), and a
    /// click opens the view of the entity in the flavor SCEntityViewFlavor. Hosted by a reference
    /// container, the entity is the one of the view model the container loaded.
    /// </summary>
    public class SCEntityReference : Control
    {
        public const string PART_Hyperlink = "PART_Hyperlink";
        public const string PART_Run = "PART_Run";

        private static readonly Type ThisClass = typeof(SCEntityReference);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            "SCEntity", typeof(object), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCEntityReference, object>(sender, args,
                    (c, evt, oldValue, newValue) => c.SCUpdate(evt))
            });

        public static readonly DependencyProperty SCEntityViewFlavorProperty = DependencyProperty.Register(
            "SCEntityViewFlavor", typeof(int), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCEntityReference, int>(sender, args,
                    (c, evt, oldValue, newValue) => c.SCUpdate(evt))
            });

        private Hyperlink hyperlink;
        private Run run;
        private IAppCmd openCommand;

        static SCEntityReference()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        /// <summary>
        /// The entity view model shown.
        /// </summary>
        public object SCEntity
        {
            get { return GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        /// <summary>
        /// Flavor of the view the link opens.
        /// </summary>
        public int SCEntityViewFlavor
        {
            get { return (int)GetValue(SCEntityViewFlavorProperty); }
            set { SetValue(SCEntityViewFlavorProperty, value); }
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();

            // Hosted by a container, the control shows the entity of its view model, unless the
            // entity is set or bound by the control around it.
            if (ReadLocalValue(SCEntityProperty) == DependencyProperty.UnsetValue && !BindingOperations.IsDataBound(this, SCEntityProperty))
            {
                SetBinding(SCEntityProperty, new Binding("DataContext.Entity") { RelativeSource = RelativeSource.Self, Mode = BindingMode.OneWay });
            }

            hyperlink = (Hyperlink)GetTemplateChild(PART_Hyperlink);
            run = (Run)GetTemplateChild(PART_Run);
            SCUpdate(evt);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        private void SCUpdate(ApplicationEvent evt)
        {
            if (run == null || hyperlink == null)
            {
                return;
            }

            object entity = SCEntity;
            object displayInfo = SCEntityDisplayInfos.GetByEntity(evt, entity);
            var nameBinder = SCEntityDisplayInfos.GetNameBinder(displayInfo);

            BindingOperations.ClearBinding(run, Run.TextProperty);
            if (entity != null && nameBinder != null)
            {
                nameBinder.SetBinding(run, Run.TextProperty, entity);
            }
            else
            {
                run.Text = entity?.ToString() ?? string.Empty;
            }

            openCommand?.Dispose();
            openCommand = null;
            if (entity != null && displayInfo is EntityDisplayInfoStandard standard)
            {
                openCommand = standard.CreateCmd_NavView(SCControl.GetSCViewModel(this), SCEntityViewFlavor, this, c => c.SCEntity);
            }
            hyperlink.Command = openCommand;
        }
    }
}
