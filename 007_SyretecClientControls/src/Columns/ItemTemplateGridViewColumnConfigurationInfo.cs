using System;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// The defaults of a template column: its definition, whether it shows and its width. Subclasses
    /// create the matching configuration.
    /// </summary>
    public abstract class ItemTemplateGridViewColumnConfigurationInfo<TDefinition> : IGridViewColumnConfigurationInfo
        where TDefinition : ItemTemplateGridViewColumnDefinition
    {
        protected ItemTemplateGridViewColumnConfigurationInfo(TDefinition definition, bool defaultIsVisible, double? defaultWidth)
        {
            Definition = definition ?? throw new ArgumentNullException(nameof(definition));
            DefaultIsVisible = defaultIsVisible;
            DefaultWidth = defaultWidth;
        }

        public TDefinition Definition { get; }

        public bool DefaultIsVisible { get; }

        public double? DefaultWidth { get; }

        public abstract IGridViewColumnConfiguration CreateConfiguration();
    }
}
