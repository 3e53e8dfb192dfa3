#pragma warning disable 1591

namespace Syretec.Client.Commands.KeyWordCmd
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using Syretec.Client;
    using Syretec.Client.Commands.Entity;
    using Syretec.Client.Commands.Entity.Create;
    using Syretec.Client.Commands.Generic;
    using Syretec.Client.Composition;
    using Syretec.Client.Command;
    using Syretec.Client.ConfigSettings;
    using Syretec.Client.EntityViewModels;
    using Syretec.Client.Properties;
    using Syretec.Client.UserMessages;
    using Syretec.Client.View;
    using Syretec.Client.ViewModel;
    using Syretec.Client.ViewModels.CM;
    using Syretec.Client.ViewModels.CM.Generic;
    using Syretec.Client.ViewModels.Display;
    using Syretec.Client.ViewModels.Generic;
    using Syretec.Database.Entities;
    using Syretec.General.Communication;
    using Syretec.General.EntityBase;
    using Syretec.General.EntityBase.Editable;
    using Syretec.General.EntityPropertyAccess;
    using Syretec.General.Trace;
    using Syretec.General.Messages;
    using Syretec.General.Security.CryptoServices;
    using Syretec.General.Security.PCRE;
    using Syretec.General.Security.Policy;
    using Syretec.General.Standard.ContextCultures;
    using Syretec.General.Standard.Converter;
    using Syretec.General.Standard.TypeModel;
    using Syretec.General.UAC;
    #region Project class headers
    using Syretec.DocMgmt.Client.Properties;
    using Syretec.DocMgmt.Client.EntityViewModels;
    using Syretec.DocMgmt.Client.UserMessages;
    using Syretec.DocMgmt.Client.View;
    using Syretec.DocMgmt.Client.ViewModel;
    using Syretec.DocMgmt.Client.ViewModels.CM;
    using Syretec.DocMgmt.Client.ViewModels.CM.DOC;
    using Syretec.DocMgmt.Client.ViewModels.CM.DOCIMP;
    using Syretec.DocMgmt.Client.ViewModels.CM.Generic;
    using Syretec.DocMgmt.Client.ViewModels.CM.IMP;
    using Syretec.DocMgmt.Client.ViewModels.CM.SCAN;
    using Syretec.DocMgmt.Client.ViewModels.CM.SRCH;
    using Syretec.DocMgmt.Com.Base;
    #endregion
    using Syretec.DocMgmt.Base.Entities.Base.Generated;
    using Syretec.DocMgmt.Base.Entities.Base.General;
    
    #region Project class headers
    using Syretec.DocMgmt.General.Base;
    using Syretec.DocMgmt.General.Entities.Base.Generated;
    using Syretec.DocMgmt.General.Entities.Base.General;
    #endregion
    
    public class Create : AppCmdServerEntityCreate<IKeyWordViewModel> 
    {
        public Create(
            IViewModel viewModel,
            object source,
            string entitySourcePath,
            ViewActionAfterCreate viewActionAfter)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.KEYWORD_NEW,
            viewActionAfter,
            0,
            source,
            entitySourcePath,
            true, // OnlyAvailableWhenValid
            false // ConfirmCommandExecution
            )
        {
        }
        internal static readonly AppCmdData commandData = new AppCmdData(
            actionId: "KeyWordNew",
            cmdVerb: new CmdVerbCreate(),
            cmdName: new CmdKeyWordCreateName(),
            cmdExplanation: new CmdKeyWordCreateDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone()
            );
    
        protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
            KeyWordNewData data = new KeyWordNewData(
                SCEntity.TenantID,
                SCEntity.Name,
                SCEntity.Description);
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IKeyWordNewData, IEntityCreatedData>(evt, (IDocumentManagementService um, IClientRequest<IKeyWordNewData> p) => um.NewKeyWord(p), data);
        }

        [UserMessageInfoDeAttribute("Schlagwort anlegen")]
        [UserMessageInfoEnAttribute("Create a new keyword")]
        [Serializable]
        public sealed class CmdKeyWordCreateName : UserMessage
        {
            public CmdKeyWordCreateName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Legt ein neues Schlagwort an")]
        [UserMessageInfoEnAttribute("Creates a new keyword")]
        [Serializable]
        public sealed class CmdKeyWordCreateDescription : UserMessage
        {
            public CmdKeyWordCreateDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
    public class Delete : AppCmdServerEntityExisting<IKeyWordViewModel> 
    {
        public Delete(
            IViewModel viewModel,
            object entitySource,
            string entitySourcePath,
            bool closeWindowOnSuccess)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.KEYWORD_DELETE,
            entitySource,
            entitySourcePath,
            closeWindowOnSuccess,
            false, // OnlyAvailableWhenValid
            false // ConfirmCommandExecution
            )
        {
        }
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "KeyWordDelete",
            cmdVerb: new CmdVerbDelete(),
            cmdName: new CmdKeyWordDeleteName(),
            cmdExplanation: new CmdKeyWordDeleteDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );
    
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
            {
                return false;
            }
            return true;
        }
        
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            EntityDeleteData data = new EntityDeleteData(
                SCEntity.ID);
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteData> p) => um.DeleteKeyWord(p), data)).Result.ThrowExceptionOnFailed();
        }

        [UserMessageInfoDeAttribute("Schlagwort löschen")]
        [UserMessageInfoEnAttribute("Deletes keyword")]
        [Serializable]
        public sealed class CmdKeyWordDeleteName : UserMessage
        {
            public CmdKeyWordDeleteName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Löscht das Schlagwort")]
        [UserMessageInfoEnAttribute("Deletes the keyword")]
        [Serializable]
        public sealed class CmdKeyWordDeleteDescription : UserMessage
        {
            public CmdKeyWordDeleteDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_KeyWordViewModel> 
    {
        public DeleteFinal(
            IViewModel viewModel,
            object entitySource,
            string entitySourcePath,
            bool closeViewOnSuccess)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.DEL_KEYWORD_DELETE,
            entitySource,
            entitySourcePath,
            closeViewOnSuccess,
            false, // OnlyAvailableWhenValid
            false // ConfirmCommandExecution
            )
        {
        }
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "KeyWordDeleteFinal",
            cmdVerb: new CmdVerbDelete(),
            cmdName: new CmdKeyWordDeleteFinalName(),
            cmdExplanation: new CmdKeyWordDeleteFinalDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );
            
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            EntityDeleteFinalData data = new EntityDeleteFinalData(
                false,
                SCEntity.ID, KeyWord.ENTITY_NAME_ID.ToString());
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.DeleteFinalKeyWord(p), data)).Result.ThrowExceptionOnFailed();
        }

        [UserMessageInfoDeAttribute("Schlagwort endgültig löschen")]
        [UserMessageInfoEnAttribute("Deletes keyword finally")]
        [Serializable]
        public sealed class CmdKeyWordDeleteFinalName : UserMessage
        {
            public CmdKeyWordDeleteFinalName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Löscht das Schlagwort endgültig")]
        [UserMessageInfoEnAttribute("Deletes the keyword irrevocably")]
        [Serializable]
        public sealed class CmdKeyWordDeleteFinalDescription : UserMessage
        {
            public CmdKeyWordDeleteFinalDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
    public class DeleteFinalAll : AppCmdServerEntityListBase 
    {
        public DeleteFinalAll(
            IViewModel viewModel,
            object entityListSource,
            string entityListSourcePath)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.DEL_KEYWORD_DELETE,
            entityListSource,
            entityListSourcePath)
        {
        }
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "KeyWordDeleteFinalAll",
            cmdVerb: new CmdVerbDelete(),
            cmdName: new CmdKeyWordDeleteFinalAllName(),
            cmdExplanation: new CmdKeyWordDeleteFinalAllDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );

        protected override bool ConfirmCommandExecution()
        {
            return UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), false).GetValueOrDefault(false);
        }
        
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            EntityDeleteManyData data = new EntityDeleteManyData(new List<long>(SCEntityList.EntityItems.Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, DocMgmtCommandIDs.DEL_KEYWORD_DELETE)).Select(c => c.ID)));
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteManyData>(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteManyData> p) => um.DeleteFinalManyKeyWords(p), data)).Result.ThrowExceptionOnFailed();
        }

        [UserMessageInfoDeAttribute("Schlagwörter endgültig löschen")]
        [UserMessageInfoEnAttribute("Deletes keywords finally")]
        [Serializable]
        public sealed class CmdKeyWordDeleteFinalAllName : UserMessage
        {
            public CmdKeyWordDeleteFinalAllName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Löscht die Schlagwörter endgültig")]
        [UserMessageInfoEnAttribute("Deletes the keywords irrevocably")]
        [Serializable]
        public sealed class CmdKeyWordDeleteFinalAllDescription : UserMessage
        {
            public CmdKeyWordDeleteFinalAllDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
    public class Undelete : AppCmdServerEntityUndelete<IDEL_KeyWordViewModel, IKeyWordDisplayInfo> 
    {
        public Undelete(
            IViewModel viewModel,
            object source,
            string entitySourcePath)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.DEL_KEYWORD_UNDELETE,
            0,
            source,
            entitySourcePath,
            false // ConfirmCommandExecution
            )
        {
        }
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "KeyWordUndelete",
            cmdVerb: new CmdVerbCreate(),
            cmdName: new CmdKeyWordUndeleteName(),
            cmdExplanation: new CmdKeyWordUndeleteDescription(),
            cmdDoingIt: new CmdUndeleteInProgress(),
            cmdDone: new CmdUndeleteDone()
            );
    
        protected override async Task<IServerResponse<IEntityCreatedData>> UndeleteAsync(ApplicationEvent evt)
        {
            EntityDeleteFinalData data = new EntityDeleteFinalData(
                false,
                SCEntity.ID, KeyWord.ENTITY_NAME_ID.ToString());
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData, IEntityCreatedData>(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.UndeleteKeyWord(p), data);
        }

        [UserMessageInfoDeAttribute("Schlagwort wiederherstellen")]
        [UserMessageInfoEnAttribute("Recreate keyword")]
        [Serializable]
        public sealed class CmdKeyWordUndeleteName : UserMessage
        {
            public CmdKeyWordUndeleteName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Stellt ein gelöschtes Schlagwort wieder her")]
        [UserMessageInfoEnAttribute("Recreates a deleted keyword")]
        [Serializable]
        public sealed class CmdKeyWordUndeleteDescription : UserMessage
        {
            public CmdKeyWordUndeleteDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
    public class Update : AppCmdServerEntityExisting<IKeyWordViewModel> 
    {
        public Update(
            IViewModel viewModel,
            object source,
            string entitySourcePath,
            bool closeViewOnSuccess)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.KEYWORD_UPDATE,
            source,
            entitySourcePath,
            closeViewOnSuccess,
            true, // OnlyAvailableWhenValid
            true // ConfirmCommandExecution
            )
        {
        }
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "KeyWordUpdate",
            cmdVerb: new CmdVerbSave(),
            cmdName: new CmdKeyWordSaveName(),
            cmdExplanation: new CmdKeyWordSaveDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone()
            );
    
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            KeyWordUpdateData data = new KeyWordUpdateData(
                SCEntity.ID,
                SCEntity.RowVersion,
                SCEntity.Name,
                SCEntity.Description);
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IKeyWordUpdateData>(evt, (IDocumentManagementService um, IClientRequest<IKeyWordUpdateData> p) => um.UpdateKeyWord(p), data)).Result.ThrowExceptionOnFailed();
        }

        [UserMessageInfoDeAttribute("Schlagwort speichern")]
        [UserMessageInfoEnAttribute("Save keyword")]
        [Serializable]
        public sealed class CmdKeyWordSaveName : UserMessage
        {
            public CmdKeyWordSaveName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Speichert die Daten des Schlagworts")]
        [UserMessageInfoEnAttribute("Saves the data of the keyword")]
        [Serializable]
        public sealed class CmdKeyWordSaveDescription : UserMessage
        {
            public CmdKeyWordSaveDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
}
#pragma warning restore 1591
