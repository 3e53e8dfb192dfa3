/*
 * Creates one organization-location relation for a tenant and returns its ID. The constructor
 * gives the base command the command ID, the input data and two parameter checks: a valid tenant
 * ID and a non-empty name. ExecuteDb then checks the tenant, adds the row and saves it.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.DocMgmt.Database.EF.Helper;
using Syretec.General;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Server.Db.Functions;
using Syretec.General.Communication;

namespace Syretec.Database.Commands.OrganizationLocRelationCmd
{
   internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IOrganizationLocationRelationNewData, long>
      where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      public CreateCmd
         (
            IUACConfig                            uacConfig,
            IOrganizationLocationRelationNewData  data,
            IDatabaseAction<TDbContainer>         db
         )
         : base
         (
            uacConfig,
            DocMgmtCommandIDs.ORGLOCREL_NEW,
            new ParameterValidatorBase<IOrganizationLocationRelationNewData>
               (
                  p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
                  p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
               ),
               data,
               db
         )
      {
      }

      protected override long ExecuteDb()
      {
         // The tenant check runs before the entity is built, so a rejected tenant leaves nothing
         // added to the container.
         EnforceTenantAllowed(ParameterValue.TenantID);

         // Description is copied without any check, because only TenantID and Name are validated
         // in the constructor.
         var orgLocRelation = new OrganizationLocationRelation
         {
            TenantID    = ParameterValue.TenantID,
            Description = ParameterValue.Description,
            Name        = ParameterValue.Name
         };

         Database.OrganizationLocationRelations.Add(orgLocRelation);
         LocalSaveChanges();

         // The ID is read after LocalSaveChanges, so any key assigned when the row is stored is
         // the one returned to the caller.
         return orgLocRelation.ID;
      }
   }
}
