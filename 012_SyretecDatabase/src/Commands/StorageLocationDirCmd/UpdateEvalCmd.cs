/*
 * Edits a single evaluation rule of a storage location directory in place. The evaluation is
 * loaded together with its parent directory. Tenant and concurrency checks run against that
 * directory, so the directory's row version also guards edits to the evaluation. The request then
 * overwrites the expression, the evaluation type and five document IDs, and the change is saved
 * once.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessages;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.StorageLocationDirCmd
{
    internal class UpdateEvalCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IStorageLocationDirectoryEvaluationUpdateData, General.Data.NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UpdateEvalCmd(IUACConfig uacConfig, IStorageLocationDirectoryEvaluationUpdateData data,
            IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.STORLOCDIR_UPDATE, new ParameterValidatorBase<
                IStorageLocationDirectoryEvaluationUpdateData>(p => EntityManagement.CheckValidID<Property_ID>(p.ID)),
                  data, db) { }

        protected override General.Data.NoData ExecuteDb()
        {
            // The StorageLocationDirectory path is requested so that item.StorageLocationDirectory
            // is available for the tenant and row version checks below.
            var item = EntityManagement.GetEntityByID<StorageLocationDirectory_Evaluation,
                Entity_StorageLocationDirectory_Evaluation>(Evt, Database.StorageLocationDirectory_Evaluation,
                    ParameterValue.ID, new EntityPathes<
                        PathEntities.StorageLocationDirectory_EvaluationPath>(p => p.StorageLocationDirectory));

            var dir = item.StorageLocationDirectory;
            EnforceTenantAllowed(dir.TenantID);
            EnforceNoConcurrency(ParameterValue.RowVersion, dir);

            // Unlike SetEvaluations in UpdateCmd, this stores the expression untrimmed; Position
            // and the directory's HasConfiguration are left unchanged.
            item.Expression = ParameterValue.Expression;
            item.EvaluationType = ParameterValue.EvaluationType;
            item.DocumentCategoryID = ParameterValue.DocumentCategoryID;
            item.DocumentKeyWordID = ParameterValue.DocumentKeyWordID;
            item.DocumentKindID = ParameterValue.DocumentKindID;
            item.DocumentPersonID = ParameterValue.DocumentPersonID;
            item.DocumentOrganizationID = ParameterValue.DocumentOrganizationID;

            Database.SaveChanges();
            return General.Data.NoData.Instance;
        }
    }
}
