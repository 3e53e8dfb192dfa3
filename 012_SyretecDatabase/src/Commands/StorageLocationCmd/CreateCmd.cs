/*
 * Creates a storage location for a tenant after checking tenant access, validating the definition
 * against the tenant's existing locations and confirming that the directory exists, then adds its
 * root directory record. It saves twice: the first save produces the location's ID, which the root
 * directory record then references.
 */
using System.IO;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Basic;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.StorageLocationCmd;

internal class CreateCmd<TDbContainer>(IUACConfig uacConfig, IStorageLocationNewData? slNewData, IDatabaseAction<TDbContainer> db)
    : DatabaseCommandBase<TDbContainer, IStorageLocationNewData, long>(uacConfig, DocMgmtCommandIDs.STORLOC_NEW,
        new ParameterValidatorBase<IStorageLocationNewData>(sl => EntityManagement.CheckValidID<Property_TenantID>(sl.TenantID),
            sl => EntityManagement.CheckNotEmpty<Property_Name>(sl.Name),
            sl => EntityManagement.CheckNotEmpty<Property_Definition>(sl.Definition)
        ),
        slNewData, db) where TDbContainer : class, IDocMgmtDbContainerDefault
{
    protected override long ExecuteDb()
    {
        EnforceTenantAllowed(ParameterValue.TenantID);
        
        // Produces the definition value that is actually stored; Directory.Exists below checks the
        // raw parameter instead.
        FileSystemManagement.EnforceValidStorageLocationDefinition(Database.StorageLocations, ParameterValue.TenantID, null, ParameterValue.Definition, out var definition);

        //verifying that the folder STL passed as a parameter does exist 
        if (!Directory.Exists(ParameterValue.Definition))
        {
            throw new UserMessageException(new DirectoryDoesNotExist(ParameterValue.Definition));
        } 

        // New locations start in the InformationNeeded state, and each requested file type becomes
        // a link row stamped with the same tenant.
        var entry = new StorageLocation()
        {
            TenantID = ParameterValue.TenantID,
            Name = ParameterValue.Name,
            Description = ParameterValue.Description,
            Type = ParameterValue.Type,
            Definition = definition,
            DateStartDocument = ParameterValue.DateStartDocument,
            State = StorageLocationState.InformationNeeded,
            IsOrphan = false,
            FileTypes = ParameterValue.FileTypes.Select(c => new StorageLocation_FileType()
            {
                TenantID = ParameterValue.TenantID,
                FileTypeID = c.FileTypeID,
                ShallBeEvaluated = c.ShallBeEvaluated
            }).ToList()
        };

        Database.StorageLocations.Add(entry);

        Database.SaveChanges();

        // The root directory's path equals the stored definition, so a later directory change
        // rewrites it along with the other paths under that prefix.
        entry.RootDirectory = new StorageLocationDirectory() { StorageLocationID = entry.ID, TenantID = entry.TenantID, FilePath = entry.Definition };

        Database.SaveChanges();

        return entry.ID;
    }
}
