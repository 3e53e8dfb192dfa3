using System;
using System.Collections.Generic;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// The list modes offered for entries of one view model type in one flavor of the list.
    /// </summary>
    public interface IListViewDefinitionInfo
    {
        Type ViewModelType { get; }

        /// <summary>
        /// Flavor of the list this definition serves; an entity can be listed in several ways.
        /// </summary>
        int Flavor { get; }

        IListViewModeInfo DefaultMode { get; }

        /// <summary>
        /// Every mode the user can switch to, the default mode included.
        /// </summary>
        IReadOnlyList<IListViewModeInfo> Modes { get; }
    }
}
