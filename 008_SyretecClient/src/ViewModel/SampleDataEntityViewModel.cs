using Syretec.Database;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Base of the sample entities that stand in for entity view models at design time and in
    /// tests. It carries the entity name and the ID; the values are plain fields of the derived
    /// classes and tell of no change.
    /// </summary>
    public abstract class SampleDataEntityViewModel
    {
        private readonly string entityName;

        protected SampleDataEntityViewModel(string entityName)
        {
            this.entityName = entityName;
        }

        /// <summary>
        /// Name of the entity type the sample stands for.
        /// </summary>
        public string EntityName
        {
            get { return this.entityName; }
        }

        /// <summary>
        /// Primary key; derived classes let it be set through IEntity.ID.
        /// </summary>
        public long ID { get; protected set; }

        /// <summary>
        /// Key of the tenant; samples with a tenant override it.
        /// </summary>
        public virtual long TenantID { get; set; }

        /// <summary>
        /// The sample as the entity it stands for.
        /// </summary>
        public abstract IEntity AsEntity();
    }
}
