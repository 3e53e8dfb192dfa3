using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// The list definitions of a display info, one per view model type and flavor.
    /// </summary>
    public class ListViewDefinitionSet
    {
        private readonly IReadOnlyList<IListViewDefinitionInfo> definitions;

        public ListViewDefinitionSet(params IListViewDefinitionInfo[] definitions)
        {
            if (definitions == null)
                throw new ArgumentNullException(nameof(definitions));

            var list = definitions.Where(d => d != null).ToList();
            var duplicate = list.GroupBy(d => (d.ViewModelType, d.Flavor)).FirstOrDefault(g => g.Count() > 1);
            if (duplicate != null)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture,
                    "{0} has two list definitions of flavor {1}.", duplicate.Key.ViewModelType.Name, duplicate.Key.Flavor), nameof(definitions));

            this.definitions = list;
        }

        public IReadOnlyList<IListViewDefinitionInfo> Definitions => definitions;

        /// <summary>
        /// The definition for entries of the view model type in the flavor; a definition made for
        /// an interface the type implements serves it as well. Null when there is none.
        /// </summary>
        public IListViewDefinitionInfo Find(Type viewModelType, int flavor)
        {
            if (viewModelType == null)
                throw new ArgumentNullException(nameof(viewModelType));

            return definitions.FirstOrDefault(d => d.Flavor == flavor && d.ViewModelType == viewModelType)
                ?? definitions.FirstOrDefault(d => d.Flavor == flavor && d.ViewModelType.IsAssignableFrom(viewModelType));
        }

        /// <summary>
        /// The definition of the flavor, whatever its view model type; null when there is none.
        /// </summary>
        public IListViewDefinitionInfo Find(int flavor)
            => definitions.FirstOrDefault(d => d.Flavor == flavor);
    }
}
