/*
 * Updates a date-time document property and replaces its whole pattern list. The entity is loaded
 * with its patterns and checked against its tenant and the caller's row version. Its name,
 * description and default value fields are then overwritten. The old patterns are cleared and
 * CreateCmd.SetPattern rebuilds them from the request before one save.
 */
using Syretec.Database;
using Syretec.Database.UserMessagesDb;
using Syretec.Server.Commands;
using Syretec.General.Data;
using Syretec.General.Communication;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.Functions;
using Syretec.Database.Entities;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.DocPropDetDataTimeCmd;

internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, 
   IDocPropDetDateTimeUpdateData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   public UpdateCmd (IUACConfig usacConfig, IDocPropDetDateTimeUpdateData data,
      IDatabaseAction<TDbContainer> db)
         : base (usacConfig, DocMgmtCommandIDs.DOCPRDDATETIME_UPDATE, 
            new ParameterValidatorBase<IDocPropDetDateTimeUpdateData>
               (p => EntityManagement.CheckValidID <Property_ID> (p.ID),
                p => EntityManagement.CheckNotEmpty <Property_Name> (p.Name)),
             data, db)
   {
   }

   protected override NoData ExecuteDb ()
   {
      // Patterns are loaded with the entity so the existing collection can be cleared.
      DocPropDetDateTime foundEntity = EntityManagement.GetEntityByID
         <DocPropDetDateTime, Entity_DocPropDetDateTime>
         (Evt, Database.DocPropDetDateTimes, ParameterValue.ID,
            d => d.Patterns);
      EnforceTenantAllowed (foundEntity.TenantID);
      // The row-version check runs before any field is assigned.
      EnforceNoConcurrency (ParameterValue.RowVersion, foundEntity);
      foundEntity.Name = ParameterValue.Name;
      foundEntity.Description = ParameterValue.Description;
      foundEntity.DefaultValue = ParameterValue.DefaultValue;
      foundEntity.DefaultValueType = ParameterValue.DefaultValueType;

      // Patterns are cleared before SetPattern, which returns early on a null list, so a request
      // with no pattern list leaves the property with no patterns.
      foundEntity.Patterns.Clear();
      CreateCmd<TDbContainer>.SetPattern (foundEntity, ParameterValue.Patterns);

      Database.SaveChanges();
      return NoData.Instance;
   }
} // UpdateCmd
