/*
 * Links a file type to a document filter and returns the ID of the link row. The base command
 * receives the DOCFILTER_UPDATE command ID and a validator for both input IDs, then calls
 * ExecuteDb. ExecuteDb checks the filter's tenant, then reuses an existing link for the same pair
 * or inserts a new one under the filter's tenant.
 */
using Syretec.Database;
using Syretec.Database.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Options;
using Syretec.Database.Options.DataManipulation;
using Syretec.Database.Qualification;
using Syretec.General.Communication;
using Syretec.General.Diagnostics;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Linq.Expressions;

namespace Syretec.Database.Commands.DocumentFilterCmd;

#region Add FileType

internal class FileTypeAddCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentFilterAddFileTypeData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region Constructor
    public FileTypeAddCmd(IUACConfig usacConfig, IDocumentFilterAddFileTypeData data, IDatabaseAction<TDbContainer> db) : base(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE,
        new ParameterValidatorBase<IDocumentFilterAddFileTypeData>
            (
                p => EntityManagement.CheckValidID<Property_ID>(p.FileTypeID),
                p => EntityManagement.CheckValidID<Property_Name>(p.DocumentFilterID)
            ),
        data, db)
    {
    }

    #endregion

    #region Interface Overrides

    protected override long ExecuteDb()
    {
        Syretec.Database.Entities.DocumentFilter filter = EntityManagement.GetEntityByID<Syretec.Database.Entities.DocumentFilter, Entity_DocumentFilter>(Evt, Database.DocumentFilters, ParameterValue.DocumentFilterID);
        EnforceTenantAllowed(filter.TenantID);

        // FirstOrDefault on the projected long gives 0 when no row matches, so 0 means the pair is
        // not linked yet. Any other value is the existing link's ID and is returned unchanged.
        long filterFileTypeId = Database.DocumentFilter_FileType.Where(c => c.DocumentFilterID == ParameterValue.DocumentFilterID && c.FileTypeID == ParameterValue.FileTypeID).Select(c => c.ID).FirstOrDefault();

        if (filterFileTypeId == 0)
        {
            // The file type is only checked when a row is about to be inserted.
            EntityManagement.EnforceEntityExists<FileType, Entity_FileType>(Evt, Database.FileTypes, ParameterValue.FileTypeID);
            Syretec.Database.Entities.DocumentFilter_FileType filterFileType = new()
            {
                TenantID = filter.TenantID,
                DocumentFilterID = filter.ID,
                FileTypeID = ParameterValue.FileTypeID
            };

            Database.DocumentFilter_FileType.Add(filterFileType);
            Database.SaveChanges();

            // Read after SaveChanges so the returned value is the ID of the stored row.
            filterFileTypeId = filterFileType.ID;
        }

        return filterFileTypeId;
    }

    #endregion
}
#endregion
