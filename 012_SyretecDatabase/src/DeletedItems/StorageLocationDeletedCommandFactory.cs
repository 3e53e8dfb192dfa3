/*
 * Registers a deleted-item factory in the composition container under entity ID "20030". When
 * asked, the factory builds the final-delete and undelete commands from the StorageLocationCmd
 * namespace for the default document-management container.
 */
using Syretec.Composition;
using Syretec.DocMgmt.Server.Db.Generated;

namespace Syretec.Database.DeletedItems;


[ContainerRegistrationInfoClass]
internal class StorageLocationDeletedCommandFactory(IUACConfig uacConfig) : DeletedItemCommandFactory<IDocMgmtDbContainerDefault>(uacConfig, ENTITY_ID)
{
    /// <summary>
    /// Hides the base ENTITY_ID. The base constructor and the registration both use this value, so
    /// they share one key.
    /// </summary>
    public new const string ENTITY_ID = "20030";
#pragma warning disable CS1591
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        ContainerRegistrationHelperDbServer.RegisterDeletedItemCommandFactory<StorageLocationDeletedCommandFactory>(c, ENTITY_ID);
    }
#pragma warning restore CS1591

    /// <summary>
    /// Final deletion returns no data.
    /// </summary>
    protected override DatabaseCommandBase<IDocMgmtDbContainerDefault, IEntityDeleteFinalData, NoData> CreateDeleteFinalCmdInternal(IEntityDeleteFinalData deleteData,
                                                                                                                                   IDatabaseAction<IDocMgmtDbContainerDefault> db)
    {
        return new Commands.StorageLocationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(UACConfig, deleteData, db);
    }

    /// <summary>
    /// Undelete returns a long result.
    /// </summary>
    protected override DatabaseCommandBase<IDocMgmtDbContainerDefault, IEntityDeleteFinalData, long> CreateUndeleteCmdInternal(IEntityDeleteFinalData deleteData,
                                                                                                                               IDatabaseAction<IDocMgmtDbContainerDefault> db)
    {
        return new Commands.StorageLocationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(UACConfig, deleteData, db);
    }
}
