/*
 * Deletes one document-category link, chosen by the link's own ID rather than by a document and
 * category pair, after checking that the caller may act in the link's tenant.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;


namespace Syretec.Database.Commands.DocumentCmd
{
  /// <summary>
  /// Uses the same DOCUMENT_UPDATE command ID as adding a category; only the link ID is validated.
  /// </summary>
  internal class CategoryRemoveCmd<TDbContainer>(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db) :
    DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>(usacConfig, DocMgmtCommandIDs.DOCUMENT_UPDATE, new ParameterValidatorBase<IEntityDeleteData>(
        p => EntityManagement.CheckValidID<Property_ID>(p.ID)), data, db)
    where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    protected override NoData ExecuteDb()
    {
      var Document_Category = EntityManagement.GetEntityByID<Document_Category, Entity_Document_Category>(this.Evt, this.Database.Document_Category, this.ParameterValue.ID);
      // The tenant check comes before Remove, so a link in another tenant is never deleted.
      this.EnforceTenantAllowed(Document_Category.TenantID);
      Database.Document_Category.Remove(Document_Category);
      Database.SaveChanges();

      return NoData.Instance;
    }
  }
}
