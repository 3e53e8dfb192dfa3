/*
 * Deletes one document filter/file-type link, addressed by the link's own ID, under the
 * DOCFILTER_UPDATE command ID. ExecuteDb loads the link row, checks that its tenant is allowed,
 * removes it and saves. It returns NoData.Instance because there is no result to report.
 */
using Syretec.Database;
using Syretec.Database.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Options;
using Syretec.Database.Options.DataManipulation;
using Syretec.Database.Qualification;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Diagnostics;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentFilterCmd;

#region Remove FileType

internal class FileTypeRemoveCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region Constructor
    public FileTypeRemoveCmd(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db) : base(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE,
        new ParameterValidatorBase<IEntityDeleteData>
            (
                p => EntityManagement.CheckValidID<Property_ID>(p.ID)
            ),
        data, db)
    {
    }

    #endregion

    #region Interface Overrides

    protected override NoData ExecuteDb()
    {
        Syretec.Database.Entities.DocumentFilter_FileType filterFileType = EntityManagement.GetEntityByID<Syretec.Database.Entities.DocumentFilter_FileType, Entity_DocumentFilter_FileType>(
            Evt, Database.DocumentFilter_FileType, ParameterValue.ID);        
        // The tenant is checked on the link row itself before Remove, so nothing is deleted in a
        // tenant the caller may not use.
        EnforceTenantAllowed(filterFileType.TenantID);

        Database.DocumentFilter_FileType.Remove(filterFileType);

        // Remove is followed by SaveChanges so the deletion is written before the command returns.
        Database.SaveChanges();

        return NoData.Instance;
    }

    #endregion
}
#endregion
