using System;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Database.Model.Path;
using Syretec.General.Messages;

namespace Syretec.Client.View
{
    /// <summary>
    /// What the client shows of an entity everywhere: its name and description texts, its icons,
    /// the text an entry is shown with, the lists it appears in and the data loaded with it.
    /// </summary>
    public abstract class EntityDisplayInfoSimple : IEntityDisplayInfoSimple
    {
        /// <summary>
        /// Flavor of the list definition of the entity in its own lists.
        /// </summary>
        protected const int VIEWDEF_INDEX_Standard = 0;

        /// <summary>
        /// Flavor of the list definition of the entity where it is listed as associated with
        /// another entity (e.g. the file types of a storage location).
        /// </summary>
        protected const int VIEWDEF_INDEX_ExtAssociation = 1;

        protected EntityDisplayInfoSimple(
            string entityName,
            IIconDefinition icon,
            IIconDefinition dialogIcon,
            UserMessage nameUserMesg,
            UserMessage userMesgDescriptor,
            EntityPathes defaultOpenPathes,
            EntityPathes defaultListPathes,
            IGenericPropertyBinder binderName,
            ListViewDefinitionSet viewDefinitionSet)
        {
            if (string.IsNullOrEmpty(entityName))
                throw new ArgumentNullException(nameof(entityName));

            EntityName = entityName;
            EntityIcon = icon;
            EntityListIcon = dialogIcon ?? icon;
            EntityText = nameUserMesg;
            EntityDescription = userMesgDescriptor ?? nameUserMesg;
            DefaultPathes = defaultOpenPathes ?? EntityPathes.Empty;
            DefaultListPathes = defaultListPathes ?? EntityPathes.Empty;
            NameBinder = binderName;
            ListViewDefinitions = viewDefinitionSet ?? new ListViewDefinitionSet();
        }

        /// <summary>
        /// Name of the entity as the database names it.
        /// </summary>
        public string EntityName { get; }

        /// <summary>
        /// Icon of one entity.
        /// </summary>
        public IIconDefinition EntityIcon { get; }

        /// <summary>
        /// Icon of a list or dialog of the entities.
        /// </summary>
        public IIconDefinition EntityListIcon { get; }

        /// <summary>
        /// Name of the kind of entity, for example as title of its views.
        /// </summary>
        public UserMessage EntityText { get; }

        /// <summary>
        /// Description of the kind of entity, for example as tool tip.
        /// </summary>
        public UserMessage EntityDescription { get; }

        /// <summary>
        /// Related data loaded with an entity that a view opens.
        /// </summary>
        public EntityPathes DefaultPathes { get; }

        /// <summary>
        /// Related data loaded with the entities of a list.
        /// </summary>
        public EntityPathes DefaultListPathes { get; }

        /// <summary>
        /// Computes the text an entry is shown with from its view model.
        /// </summary>
        public IGenericPropertyBinder NameBinder { get; }

        /// <summary>
        /// The lists the entities are shown in.
        /// </summary>
        public ListViewDefinitionSet ListViewDefinitions { get; }

        /// <summary>
        /// The text the entry of the view model is shown with; null when the display info has no
        /// name binder or the view model is of another entity.
        /// </summary>
        public string GetDisplayName(object viewModel)
            => NameBinder?.GetValue(viewModel) as string;

        /// <summary>
        /// The list definition for entries of the view model type in the flavor; null when the
        /// entity is not listed that way.
        /// </summary>
        public IListViewDefinitionInfo GetListViewDefinition(Type viewModelType, int flavor)
            => ListViewDefinitions.Find(viewModelType, flavor);

        public override string ToString() => EntityName;
    }
}
