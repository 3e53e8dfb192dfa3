/*
 * Creates a date-time document property with its ordered list of patterns and returns its ID.
 * SetPattern is shared with the update command: it sorts the incoming patterns by Position and
 * stores them renumbered from zero. ExecuteDb checks the tenant, builds the entity, attaches the
 * patterns and saves once.
 */
using System.Collections.Generic;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Server.Commands;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Functions;
using Syretec.General.Exceptions;
using Syretec.General.Data;
using Syretec.General.UAC;
using System.Linq;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.DocPropDetDataTimeCmd;

internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, 
   IDocPropDetDateTimeNewData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   /// <summary>
   /// A null pattern list returns at once and leaves entity.Patterns untouched. An empty list
   /// yields a new, empty collection.
   /// </summary>
   public static void SetPattern (DocPropDetDateTime entity, 
      IEnumerable<IDocPropDetDateTimePatternData> data)
   {
      if (data == null)
      {
         return;
      }
      List<IDocPropDetDateTimePatternData> newData = data.ToList();
      newData.Sort((a, b) => a.Position - b.Position);
      entity.Patterns = new List<DocPropDetDateTimePattern>();
      // Positions are rewritten as 0, 1, 2 and so on. For example, incoming positions 5, 2 and 9
      // are sorted to 2, 5, 9 and stored as 0, 1 and 2, so gaps in the input disappear.
      int pos = 0;      
      foreach (IDocPropDetDateTimePatternData pattern in newData)
      {
         // Each pattern takes the entity's tenant, so TenantID must be set on the entity before
         // SetPattern is called, as ExecuteDb does in its initializer.
         entity.Patterns.Add(new DocPropDetDateTimePattern() 
         {
            TenantID = entity.TenantID,
            Pattern = pattern.Pattern,
            Position = pos++
         }); 
      }
   }

   /// <summary>
   /// Only a valid tenant ID and a non-empty name are required; description, default value and
   /// patterns pass unchecked.
   /// </summary>
   public CreateCmd (IUACConfig uacConfig, 
      IDocPropDetDateTimeNewData data, IDatabaseAction<TDbContainer> db)
         : base (uacConfig, DocMgmtCommandIDs.DOCPRDDATETIME_NEW,
            new ParameterValidatorBase<IDocPropDetDateTimeNewData>
            (p => EntityManagement.CheckValidID<Property_TenantID> (p.TenantID),
             p => EntityManagement.CheckNotEmpty<Property_Name> (p.Name)),
            data, db)
   {
   }

   protected override long ExecuteDb ()
   {
      EnforceTenantAllowed (ParameterValue.TenantID);
      DocPropDetDateTime entity = new DocPropDetDateTime()
      {
         TenantID = ParameterValue.TenantID, 
         Name = ParameterValue.Name,
         Description = ParameterValue.Description,
         DefaultValue = ParameterValue.DefaultValue,
         DefaultValueType = ParameterValue.DefaultValueType
      };
      SetPattern (entity, ParameterValue.Patterns);

      Database.DocPropDetDateTimes.Add (entity);
      Database.SaveChanges();
      return entity.ID;
   }
} // CreateCmd
