using System;
using System.Windows;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Data template that shows each item in a control of type TControl, with the given
    /// property bindings.
    /// </summary>
    public class DataTemplateInfo<TControl> : IDataTemplateInfo where TControl : FrameworkElement
    {
        private readonly IPropertyBindingDefinition[] propertyBindingDefinitions;
        private readonly Lazy<DataTemplate> dataTemplate;

        public DataTemplateInfo(params IPropertyBindingDefinition[] propertyBindingDefinitions)
        {
            this.propertyBindingDefinitions = propertyBindingDefinitions ?? Array.Empty<IPropertyBindingDefinition>();
            dataTemplate = new Lazy<DataTemplate>(() => SCControl.CreateDataTemplate<TControl>(this.propertyBindingDefinitions));
        }

        public Type ControlType => typeof(TControl);

        public DataTemplate DataTemplate => dataTemplate.Value;
    }
}
