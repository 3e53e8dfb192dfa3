/*
 * Attaches a keyword to a document filter and returns the ID of the filter/keyword link. The
 * constructor hands the DOCFILTER_UPDATE command ID and a validator for the filter and keyword IDs
 * to the base command. Its ExecuteDb override loads the filter and enforces its tenant, then
 * either returns the existing link ID or creates and saves a new link.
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

#region Add KeyWord

internal class KeyWordAdd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentFilterAddKeyWordData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region Constructor
    public KeyWordAdd(IUACConfig usacConfig, IDocumentFilterAddKeyWordData data, IDatabaseAction<TDbContainer> db) : base(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE,
        new ParameterValidatorBase<IDocumentFilterAddKeyWordData>
            (
                p => EntityManagement.CheckValidID<Property_ID>(p.DocumentFilterID),
                p => EntityManagement.CheckValidID<Property_Name>(p.KeyWordID)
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

        // When the filter and keyword are already linked, this yields that row's ID. When they are
        // not, FirstOrDefault yields 0 for the long, which sends control into the insert branch.
        long filterKeyWordId = Database.DocumentFilter_KeyWord.Where(c => c.DocumentFilterID == ParameterValue.DocumentFilterID && c.KeyWordID == ParameterValue.KeyWordID).Select(c => c.ID).FirstOrDefault();

        if (filterKeyWordId == 0)
        {
            // Keyword existence is verified only on the insert path.
            EntityManagement.EnforceEntityExists<KeyWord, Entity_KeyWord>(Evt, Database.KeyWords, ParameterValue.KeyWordID);
            Syretec.Database.Entities.DocumentFilter_KeyWord filterKeyWord = new()
            {
                TenantID = filter.TenantID,
                DocumentFilterID = filter.ID,
                KeyWordID = ParameterValue.KeyWordID
            };

            Database.DocumentFilter_KeyWord.Add(filterKeyWord);
            Database.SaveChanges();

            // Read after SaveChanges so the caller receives the stored row's ID.
            filterKeyWordId = filterKeyWord.ID;
        }

        return filterKeyWordId;
    }

    #endregion
}
#endregion
