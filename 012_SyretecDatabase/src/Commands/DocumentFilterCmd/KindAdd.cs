/*
 * Adds a document kind to a document filter and returns the ID of the filter/kind link row.
 * Through the base command it is bound to the DOCFILTER_UPDATE command ID with a validator for
 * both input IDs. ExecuteDb checks the filter's tenant, then returns the existing link for the
 * pair or inserts one under the filter's tenant.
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

#region Add Kind

internal class KindAdd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentFilterAddKindData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region Constructor
    public KindAdd(IUACConfig usacConfig, IDocumentFilterAddKindData data, IDatabaseAction<TDbContainer> db) : base(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE,
        new ParameterValidatorBase<IDocumentFilterAddKindData>
            (
                p => EntityManagement.CheckValidID<Property_ID>(p.DocumentFilterID),
                p => EntityManagement.CheckValidID<Property_Name>(p.KindID)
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

        // Yields 0 when no row has this filter and kind, because FirstOrDefault returns the
        // default of long. Any other value is the existing link ID and is returned without
        // writing.
        long filterKindId = Database.DocumentFilter_Kind.Where(c => c.DocumentFilterID == ParameterValue.DocumentFilterID && c.KindID == ParameterValue.KindID).Select(c => c.ID).FirstOrDefault();

        if (filterKindId == 0)
        {
            // The kind is looked up in DocumentKinds and checked only when a new link is created.
            EntityManagement.EnforceEntityExists<DocumentKind, Entity_DocumentKind>(Evt, Database.DocumentKinds, ParameterValue.KindID);
            Syretec.Database.Entities.DocumentFilter_Kind filterKind = new()
            {
                TenantID = filter.TenantID,
                DocumentFilterID = filter.ID,
                KindID = ParameterValue.KindID
            };

            Database.DocumentFilter_Kind.Add(filterKind);
            Database.SaveChanges();

            filterKindId = filterKind.ID;
        }

        return filterKindId;
    }

    #endregion
}
#endregion
