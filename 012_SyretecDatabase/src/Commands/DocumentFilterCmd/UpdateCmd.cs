/*
 * Overwrites a document filter's scalar fields and its six reference lists from the request, then
 * saves everything in one call. The filter is loaded together with its lists, checked against the
 * caller's tenant and checked against the request's row version before any value changes.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentFilterCmd
{
  /// <summary>
  /// Under DOCFILTER_UPDATE, the ID must be valid and Name must not be empty; other fields are not
  /// validated here.
  /// </summary>
  internal class UpdateCmd<TDbContainer>(IUACConfig usacConfig, IDocumentFilterUpdateData data, IDatabaseAction<TDbContainer> db) :
    DatabaseCommandBase<TDbContainer, IDocumentFilterUpdateData, NoData>(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE, new ParameterValidatorBase<IDocumentFilterUpdateData>(
        p => EntityManagement.CheckValidID<Property_ID>(p.ID),
        p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)), data, db)
    where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    protected override NoData ExecuteDb()
    {
      // The Path chain loads all six collections with the filter, so UpdateEntityReferenceList
      // works on the stored rows rather than on empty navigation lists.
      var DocumentFilter = EntityManagement.GetEntityByID<Entities.DocumentFilter, Entity_DocumentFilter>(this.Evt, this.Database.DocumentFilters, this.ParameterValue.ID, this.Path(it => it.Categories).Path(it => it.FileTypes).Path(it => it.KeyWords).Path(it => it.Kinds).Path(it => it.Organizations).Path(it => it.Persons));
      // Kept in a local so that every new link row created below gets the filter's tenant.
      long tenantId = DocumentFilter.TenantID;
      this.EnforceTenantAllowed(tenantId);
      // Checked before any assignment, so a stale RowVersion stops the command with the filter
      // still unchanged.
      this.EnforceNoConcurrency(this.ParameterValue.RowVersion, DocumentFilter);

      // Scalar values are copied as given, so an empty date or description in the request replaces
      // the stored one.
      DocumentFilter.DateDocumentFrom = this.ParameterValue.DateDocumentFrom;
      DocumentFilter.DateDocumentTo = this.ParameterValue.DateDocumentTo;
      DocumentFilter.Description = this.ParameterValue.Description;
      DocumentFilter.FilePath = this.ParameterValue.FilePath;
      DocumentFilter.Name = this.ParameterValue.Name;
      // Each call gets the loaded collection, the requested items, a key selector for each side
      // and a factory that builds a new link row for a key.
      UpdateEntityReferenceList(DocumentFilter.Categories, this.ParameterValue.Categories, c => c.CategoryID, c => c.CategoryID, catId => new DocumentFilter_Category { CategoryID = catId, TenantID = tenantId });
      UpdateEntityReferenceList(DocumentFilter.FileTypes, this.ParameterValue.FileTypes, c => c.FileTypeID, c => c.FileTypeID, fileId => new DocumentFilter_FileType { FileTypeID = fileId, TenantID = tenantId });
      UpdateEntityReferenceList(DocumentFilter.KeyWords, this.ParameterValue.KeyWords, c => c.KeyWordID, c => c.KeyWordID, kwid => new DocumentFilter_KeyWord { KeyWordID = kwid, TenantID = tenantId });
      // Kinds is the only list whose two keys have different names: KindID on the stored row and
      // DocumentKindID in the request.
      UpdateEntityReferenceList(DocumentFilter.Kinds, this.ParameterValue.Kinds, c => c.KindID, c => c.DocumentKindID, kindId => new DocumentFilter_Kind { KindID = kindId, TenantID = tenantId });
      UpdateEntityReferenceList(DocumentFilter.Organizations, this.ParameterValue.Organizations, c => c.OrganizationID, c => c.OrganizationID, orgid => new DocumentFilter_Organization { OrganizationID = orgid, TenantID = tenantId });
      UpdateEntityReferenceList(DocumentFilter.Persons, this.ParameterValue.Persons, c => c.PersonID, c => c.PersonID, perId => new DocumentFilter_Person { PersonID = perId, TenantID = tenantId });
      // A single save writes the scalar changes and all six list updates together.
      this.Database.SaveChanges();
      return NoData.Instance;
    }
  }
}
