/*
 * Replaces the document assignment settings of a storage location directory and rebuilds its
 * ordered evaluation list. ExecuteDb loads the directory with its Evaluations and checks tenant
 * and row version. It then copies the six document IDs from the request. SetEvaluations rebuilds
 * the evaluations, GetHasConfiguration derives the HasConfiguration flag from the result, and
 * everything is saved in a single SaveChanges call.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessages;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationDirCmd
{
    internal class UpdateCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IStorageLocationDirectoryUpdateData, General.Data.NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        internal static void SetEvaluations(StorageLocationDirectory dir,
            IEnumerable<IStorageLocationDirectoryEvaluationData> data)
        {
            // An existing collection is cleared and reused, so the directory ends with exactly the
            // incoming evaluations; a null data argument leaves it empty.
            if (dir.Evaluations == null) dir.Evaluations = new List<StorageLocationDirectory_Evaluation>();
            else dir.Evaluations.Clear();
            if (data is null) return;

            var lst = data.ToList();
            // Incoming Position values only decide the order and are then renumbered from zero, so
            // positions 5, 2, 9 are stored as 0, 1, 2. List.Sort is not stable, so entries with
            // equal positions may end in either order.
            lst.Sort((a, b) => a.Position - b.Position);
            var p = 0;
            foreach (var d in lst)
            {
                dir.Evaluations.Add(new StorageLocationDirectory_Evaluation()
                {
                    TenantID = dir.TenantID,
                    Position = p++,
                    DocumentCategoryID = d.DocumentCategoryID,
                    DocumentKeyWordID = d.DocumentKeyWordID,
                    DocumentKindID = d.DocumentKindID,
                    DocumentOrganizationID = d.DocumentOrganizationID,
                    DocumentPersonID = d.DocumentPersonID,
                    EvaluationType = d.EvaluationType,
                    Expression = d.Expression.Trim(),
                });
            }
        }
        private static bool GetHasConfiguration(StorageLocationDirectory dir)
        {
            // Returns true when at least one evaluation or any of the six document IDs is set; a
            // directory with none of them reports no configuration.
            if (dir.Evaluations.Count > 0) return true;
            if (dir.DocumentCategoryID != null) return true;
            if (dir.DocumentKeyWordID != null) return true;
            if (dir.DocumentKindID != null) return true;
            if (dir.DocumentOrganizationID != null) return true;
            if (dir.DocumentPersonID != null) return true;
            if (dir.DocumentPropDetDateID != null) return true;
            return false;
        }

        public UpdateCmd(IUACConfig usacConfig, IStorageLocationDirectoryUpdateData data,
            IDatabaseAction<TDbContainer> db)
            : base(usacConfig, DocMgmtCommandIDs.STORLOCDIR_UPDATE,
                  new ParameterValidatorBase<IStorageLocationDirectoryUpdateData>(
                p => EntityManagement.CheckValidID<Property_ID>(p.ID)), data, db) { }

        protected override General.Data.NoData ExecuteDb()
        {
            // Evaluations are requested with the directory because SetEvaluations clears and
            // refills that collection and GetHasConfiguration counts it.
            var dir = EntityManagement.GetEntityByID<StorageLocationDirectory,
                Entity_StorageLocationDirectory>(Evt, Database.StorageLocationDirectories,
                    ParameterValue.ID, new EntityPathes<
                        PathEntities.StorageLocationDirectoryPath>(c => c.Evaluations));

            EnforceTenantAllowed(dir.TenantID);
            EnforceNoConcurrency(ParameterValue.RowVersion, dir);

            dir.DocumentCategoryID = ParameterValue.DocumentCategoryID;
            dir.DocumentKeyWordID = ParameterValue.DocumentKeyWordID;
            dir.DocumentKindID = ParameterValue.DocumentKindID;
            dir.DocumentOrganizationID = ParameterValue.DocumentOrganizationID;
            dir.DocumentPersonID = ParameterValue.DocumentPersonID;
            dir.DocumentPropDetDateID = ParameterValue.DocumentPropDetDateID;
            SetEvaluations(dir, ParameterValue.Evaluations);
            // This must follow SetEvaluations, since the flag depends on the rebuilt evaluation
            // count.
            dir.HasConfiguration = GetHasConfiguration(dir);

            Database.SaveChanges();

            return General.Data.NoData.Instance;
        }
    }
}
