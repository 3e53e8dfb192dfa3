namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Entity model of the default database container: the entities every database of the
    /// application holds, tenants and deleted items, to which the entities of a derived model
    /// refer.
    /// </summary>
    public interface IEntityModelDefault : IEntityModel
    {
    }
}
