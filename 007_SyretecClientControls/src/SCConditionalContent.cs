using System;
using System.Windows;
using System.Windows.Controls;

using Syretec.Client.Binders;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Shows its content in the control TControl, or a hint while there is nothing to show; the
    /// template binder of the derived control decides which, from the typed content.
    /// </summary>
    public class SCConditionalContent<TContent, TControl> : ContentControl, IControlWithTypedContent<TContent>
        where TControl : FrameworkElement, IControlWithTypedDataContext<TContent>
    {
        /// <summary>
        /// Template showing the content in TControl.
        /// </summary>
        protected static readonly DataTemplate dataTemplate = SCControl.CreateDataTemplate<TControl>();

        /// <summary>
        /// Template shown while no entry is selected.
        /// </summary>
        protected static readonly DataTemplate dataTemplateNoEntrySelected = SCControl.CreateDataTemplate<System.Windows.Controls.Grid>();

        protected SCConditionalContent(GenericPropertyBinder<IControlWithTypedContent<TContent>, DataTemplate> binderTemplate)
        {
            if (binderTemplate == null) throw new ArgumentNullException(nameof(binderTemplate));

            IsTabStop = false;
            binderTemplate.SetBinding(this, ContentTemplateProperty, this);
        }

        TContent IControlWithTypedContent<TContent>.Content => Content is TContent content ? content : default;
    }
}
