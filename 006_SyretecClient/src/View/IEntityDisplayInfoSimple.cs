using System;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Database.Model.Path;
using Syretec.General.Messages;

namespace Syretec.Client.View
{
    /// <summary>
    /// What the client shows of a kind of entity everywhere: its name and description texts, its
    /// icons, the text an entry is shown with, the lists it appears in and the data loaded with
    /// it.
    /// </summary>
    public interface IEntityDisplayInfoSimple
    {
        /// <summary>
        /// Name of the entity as the database names it.
        /// </summary>
        string EntityName { get; }

        /// <summary>
        /// Icon of one entity.
        /// </summary>
        IIconDefinition EntityIcon { get; }

        /// <summary>
        /// Icon of a list or dialog of the entities.
        /// </summary>
        IIconDefinition EntityListIcon { get; }

        /// <summary>
        /// Name of the kind of entity, for example as title of its views.
        /// </summary>
        UserMessage EntityText { get; }

        /// <summary>
        /// Longer description of the kind of entity.
        /// </summary>
        UserMessage EntityDescription { get; }

        /// <summary>
        /// References and lists loaded with an entity shown on its own.
        /// </summary>
        EntityPathes DefaultPathes { get; }

        /// <summary>
        /// References and lists loaded with the entities of a list.
        /// </summary>
        EntityPathes DefaultListPathes { get; }

        /// <summary>
        /// Gives the text an entry is shown with.
        /// </summary>
        IGenericPropertyBinder NameBinder { get; }

        /// <summary>
        /// The lists the entity appears in.
        /// </summary>
        ListViewDefinitionSet ListViewDefinitions { get; }

        /// <summary>
        /// The text the entry of the view model is shown with.
        /// </summary>
        string GetDisplayName(object viewModel);

        /// <summary>
        /// The list definition for view models of the type in the flavor.
        /// </summary>
        IListViewDefinitionInfo GetListViewDefinition(Type viewModelType, int flavor);
    }
}
