/*
 * Describes one open view: its view type, the parameter it was opened with, its title and title
 * icon, and an ID taken when the description is built. ToString pairs the view type ID with that
 * ID.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.View
{
    /// <summary>
    /// Description of one open view.
    /// </summary>
    public sealed class ViewInfo : IViewInfo
    {
        public ViewInfo(IViewTypeInfo viewTypeInfo, object parameter, UserMessage title, IIconDefinition titleIcon)
        {
            ViewTypeInfo = viewTypeInfo ?? throw new ArgumentNullException(nameof(viewTypeInfo));
            Parameter = parameter;
            // A null title falls back to the view type's name, so Title is null only when that
            // name is null too.
            Title = title ?? viewTypeInfo.Name;
            TitleIcon = titleIcon;
            ViewID = UniqueID.NewID();
        }

        public UniqueID ViewID { get; }

        public IViewTypeInfo ViewTypeInfo { get; }

        public object Parameter { get; }

        public UserMessage Title { get; }

        public IIconDefinition TitleIcon { get; }

        public override string ToString() => ViewTypeInfo.ViewTypeID + " " + ViewID;
    }
}
