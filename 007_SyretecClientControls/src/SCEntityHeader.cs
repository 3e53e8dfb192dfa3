/*
 * Shows an entity as an icon and a name taken from its display information. The display is
 * refreshed whenever SCEntity changes and again once the template parts are found. Both paths end
 * in SCUpdate, which does nothing until the icon and text block of the template exist.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using Syretec.Client.View;
using Syretec.General.Trace;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Header above the view of an entity: the icon of its kind and its name.
    /// </summary>
    public class SCEntityHeader : Control
    {
        public const string PART_Icon = "PART_Icon";
        public const string PART_Text = "PART_Text";

        private static readonly Type ThisClass = typeof(SCEntityHeader);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            "SCEntity", typeof(object), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCEntityHeader, object>(sender, args,
                    (c, evt, oldValue, newValue) => c.SCUpdate(evt))
            });

        private SCStandardIconImage icon;
        private TextBlock text;

        static SCEntityHeader()
        {
            DefaultStyleKeyProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata(ThisClass));
            IsTabStopProperty.OverrideMetadata(ThisClass, new FrameworkPropertyMetadata { DefaultValue = false });
        }

        public object SCEntity
        {
            get { return GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        protected virtual void SCOnApplyTemplate(ApplicationEvent evt)
        {
            base.OnApplyTemplate();
            icon = (SCStandardIconImage)GetTemplateChild(PART_Icon);
            text = (TextBlock)GetTemplateChild(PART_Text);
            SCUpdate(evt);
        }

        public sealed override void OnApplyTemplate()
        {
            SCControl.OnApplyTemplate(Tracer.Instance, this, ThisClass, SCOnApplyTemplate);
        }

        private void SCUpdate(ApplicationEvent evt)
        {
            // Before the template is applied the parts are null; SCOnApplyTemplate calls SCUpdate
            // again, so an entity set earlier is still shown.
            if (icon == null || text == null)
            {
                return;
            }

            object entity = SCEntity;
            object displayInfo = SCEntityDisplayInfos.GetByEntity(evt, entity);
            var nameBinder = SCEntityDisplayInfos.GetNameBinder(displayInfo);

            // The icon key comes only from display information that implements
            // IEntityDisplayInfoSimple, picked at the icon's size; in any other case the key
            // becomes null.
            icon.SCIconResourceKey = (displayInfo as IEntityDisplayInfoSimple)?.EntityIcon?.GetIconInfo((int)icon.SCSize)?.IconKey;
            // The binding to the former entity's name is removed first, so the text never keeps
            // following an entity that is no longer shown.
            BindingOperations.ClearBinding(text, TextBlock.TextProperty);
            if (entity != null && nameBinder != null)
            {
                nameBinder.SetBinding(text, TextBlock.TextProperty, entity);
            }
            else
            {
                // Without a name binder the entity's ToString is shown; a null entity leaves an
                // empty text.
                text.Text = entity?.ToString() ?? string.Empty;
            }
        }
    }
}
