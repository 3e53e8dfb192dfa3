/*
 * Collects the list modes of one view model type in one flavor: the constructor rejects a null
 * type or default mode, then builds Modes with the default mode first, followed by the other modes
 * in their given order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// List modes of one view model type in one flavor.
    /// </summary>
    public class ListViewDefinitionInfo : IListViewDefinitionInfo
    {
        /// <summary>
        /// The array is passed on as the sequence of alternatives; the second argument is stored as
        /// Flavor.
        /// </summary>
        public ListViewDefinitionInfo(Type viewModelType, int defaultViewModeIndex, IListViewModeInfo defaultViewModeInfo, params IListViewModeInfo[] supportedViewModeInfo)
            : this(viewModelType, defaultViewModeIndex, defaultViewModeInfo, (IEnumerable<IListViewModeInfo>)supportedViewModeInfo)
        {
        }

        public ListViewDefinitionInfo(Type viewModelType, int modelDefinitionKey, IListViewModeInfo defaultViewKind, IEnumerable<IListViewModeInfo> alternativeViewKinds)
        {
            ViewModelType = viewModelType ?? throw new ArgumentNullException(nameof(viewModelType));
            Flavor = modelDefinitionKey;
            DefaultMode = defaultViewKind ?? throw new ArgumentNullException(nameof(defaultViewKind));

            // The default mode is always offered, and each mode once.
            var modes = new List<IListViewModeInfo> { DefaultMode };
            // A null sequence leaves the default mode alone; alternatives {A, null, default, A}
            // give Modes {default, A}.
            foreach (var mode in alternativeViewKinds ?? Enumerable.Empty<IListViewModeInfo>())
            {
                if (mode != null && !modes.Contains(mode))
                    modes.Add(mode);
            }
            Modes = modes;
        }

        public Type ViewModelType { get; }

        public int Flavor { get; }

        public IListViewModeInfo DefaultMode { get; }

        public IReadOnlyList<IListViewModeInfo> Modes { get; }
    }
}
