/*
 * Returns two figures for one storage location, after checking that the caller's tenant may see
 * it: the number of documents that reference the location and the number of its directories that
 * carry a configuration.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationCmd
{
  internal class GetInfoCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IDataLong, IStorageLocationInfo>
    where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    public GetInfoCmd(IUACConfig uacConfig
                    , IDataLong storLocId
                    , IDatabaseAction<TDbContainer> database)
      : base(uacConfig
           , "10210"
           , new ParameterValidatorBase<IDataLong>((p) => EntityManagement.CheckValidID<Property_ID>(p.Data))
           , storLocId
           , database)
    {
      // empty on purpose
    }
    protected override IStorageLocationInfo ExecuteDb()
    {
      // No navigation paths are loaded, because only ID and TenantID are read.
      var storLoc = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(Evt
                                                                          , Database.StorageLocations
                                                                          , ParameterValue.Data);
      // The tenant check runs before any counting, so no figures are produced for another tenant's
      // location.
      EnforceTenantAllowed(storLoc.TenantID);

      var numDocuments = Database.Documents.Where(c => c.StorageLocationID == storLoc.ID).Count();
      // Directories are counted only when HasConfiguration is true. Unconfigured directories of
      // the same location are excluded.
      var numConfiguredDirectories = Database.StorageLocationDirectories.Where(c => c.StorageLocationID == storLoc.ID && c.HasConfiguration).Count();
      return new StorageLocationInfo(numDocuments
                                   , numConfiguredDirectories);
    }
  }
}
