using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Client.Communication;
using Syretec.Client.Composition;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Reflection;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Subscription of a view model to the change reports of the server (the one
    /// IEntityEventProcessor of the container): a report that names the entity type or one its
    /// pathes lead to calls back with the event of the report, until Unsubscribe.
    /// </summary>
    internal sealed class EntityChangesSubscription
    {
        private readonly HashSet<string> entityNames = new HashSet<string>();
        private readonly Action<ApplicationEvent> changed;
        private readonly IEntityEventProcessor entityEventProcessor;

        public EntityChangesSubscription(ApplicationEvent evt, string entityName, EntityPathes pathes, Action<ApplicationEvent> changed)
        {
            AddEntityNames(UIData.Container.GetObject<IEntityModel>(evt), entityName, pathes ?? EntityPathes.Empty, this.entityNames);
            this.changed = changed;
            this.entityEventProcessor = UIData.Container.GetObject<IEntityEventProcessor>(evt);
            this.entityEventProcessor.EntitiesChanged += this.OnEntitiesChanged;
        }

        public void Unsubscribe()
        {
            this.entityEventProcessor.EntitiesChanged -= this.OnEntitiesChanged;
        }

        /// <summary>
        /// Adds the entity type and the entity types its pathes lead to.
        /// </summary>
        private static void AddEntityNames(IEntityModel model, string entityName, EntityPathes entityPathes, HashSet<string> names)
        {
            names.Add(entityName);
            IEntityInfo entityInfo = model.GetEntityInfo(entityName);
            foreach (INavigationPropertyInfo target in entityInfo.Targets.Concat<INavigationPropertyInfo>(entityInfo.TargetLists))
            {
                if (entityPathes.ContainsNeighbour(target.Name))
                {
                    AddEntityNames(model, target.TargetEntityName, entityPathes.GetNeighbourPathes(target.Name), names);
                }
            }
        }

        private void OnEntitiesChanged(object sender, EntitiesChangedEventArgs e)
        {
            if (e.Changes.GetOrderedEventList().Any(c => this.entityNames.Contains(c.EntityName)))
            {
                this.changed(e.InitiatingEvent);
            }
        }
    }
}
