#pragma warning disable 1591

namespace Syretec.Client.Commands.FileTypeCmd
{
    using System;
    using System.ComponentModel;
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
    
    public class ClientStartNewRef : AppCmdReference 
    {
        public ClientStartNewRef(IViewModel viewModel)
        : base(viewModel, Create.commandData, Syretec.Client.CommandContainer.StandardCmdNames.CMD_CREATE_START)
        {
        }
    }
    public class Create : AppCmdServerEntityCreate<IFileTypeViewModel> 
    {
        public Create(
            IViewModel viewModel,
            object source,
            string entitySourcePath,
            ViewActionAfterCreate viewActionAfter)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.FILETYPE_NEW,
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
            actionId: "FileTypeNew",
            cmdVerb: new CmdVerbCreate(),
            cmdName: new CmdFileTypeCreateName(),
            cmdExplanation: new CmdFileTypeCreateDescription(),
            cmdDoingIt: new CmdSaveInProgress(),
            cmdDone: new CmdSaveDone()
            );
    
        protected override async Task<IServerResponse<IEntityCreatedData>> CreateEntityAsync(ApplicationEvent evt)
        {
            FileTypeNewData data = new FileTypeNewData(
                SCEntity.TenantID,
                SCEntity.Name,
                SCEntity.Extension,
                SCEntity.Description,
                SCEntity.UseStandardApp,
                SCEntity.LocalAppFilePath);
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IFileTypeNewData, IEntityCreatedData>(evt, (IDocumentManagementService um, IClientRequest<IFileTypeNewData> p) => um.NewFileType(p), data);
        }

        [UserMessageInfoDeAttribute("Dateiart anlegen")]
        [UserMessageInfoEnAttribute("Create a new file type")]
        [Serializable]
        public sealed class CmdFileTypeCreateName : UserMessage
        {
            public CmdFileTypeCreateName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Legt eine neue Dateiart an")]
        [UserMessageInfoEnAttribute("Creates a new file type")]
        [Serializable]
        public sealed class CmdFileTypeCreateDescription : UserMessage
        {
            public CmdFileTypeCreateDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
    public class Delete : AppCmdServerEntityExisting<IFileTypeViewModel> 
    {
        public Delete(
            IViewModel viewModel,
            object entitySource,
            string entitySourcePath,
            bool closeWindowOnSuccess)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.FILETYPE_DELETE,
            entitySource,
            entitySourcePath,
            closeWindowOnSuccess,
            false, // OnlyAvailableWhenValid
            false // ConfirmCommandExecution
            )
        {
        }
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "FileTypeDelete",
            cmdVerb: new CmdVerbDelete(),
            cmdName: new CmdFileTypeDeleteName(),
            cmdExplanation: new CmdFileTypeDeleteDescription(),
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
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteData> p) => um.DeleteFileType(p), data)).Result.ThrowExceptionOnFailed();
        }

        [UserMessageInfoDeAttribute("Dateiart löschen")]
        [UserMessageInfoEnAttribute("Delete file type")]
        [Serializable]
        public sealed class CmdFileTypeDeleteName : UserMessage
        {
            public CmdFileTypeDeleteName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Löscht die Dateiart")]
        [UserMessageInfoEnAttribute("Deletes the file type")]
        [Serializable]
        public sealed class CmdFileTypeDeleteDescription : UserMessage
        {
            public CmdFileTypeDeleteDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
    public class DeleteFinal : AppCmdServerEntityExisting<IDEL_FileTypeViewModel> 
    {
        public DeleteFinal(
            IViewModel viewModel,
            object entitySource,
            string entitySourcePath,
            bool closeViewOnSuccess)
        : base(
            viewModel,
            commandData,
            DocMgmtCommandIDs.DEL_FILETYPE_DELETE,
            entitySource,
            entitySourcePath,
            closeViewOnSuccess,
            false, // OnlyAvailableWhenValid
            false // ConfirmCommandExecution
            )
        {
        }
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "FileTypeDeleteFinal",
            cmdVerb: new CmdVerbDelete(),
            cmdName: new CmdFileTypeDeleteFinalName(),
            cmdExplanation: new CmdFileTypeDeleteFinalDescription(),
            cmdDoingIt: new CmdDeleteInProgress(),
            cmdDone: new CmdDeleteDone()
            );
            
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            EntityDeleteFinalData data = new EntityDeleteFinalData(
                false,
                SCEntity.ID, FileType.ENTITY_NAME_ID.ToString());
            (await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteFinalData>(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteFinalData> p) => um.DeleteFinalFileType(p), data)).Result.ThrowExceptionOnFailed();
        }

        [UserMessageInfoDeAttribute("Dateiart endgültig löschen")]
        [UserMessageInfoEnAttribute("Delete file type finally")]
        [Serializable]
        public sealed class CmdFileTypeDeleteFinalName : UserMessage
        {
            public CmdFileTypeDeleteFinalName():base(new UserMessageParameter[0])
            {
            }
        }

        [UserMessageInfoDeAttribute("Löscht die Dateiart endgültig")]
        [UserMessageInfoEnAttribute("Deletes the file type irrevocably")]
        [Serializable]
        public sealed class CmdFileTypeDeleteFinalDescription : UserMessage
        {
            public CmdFileTypeDeleteFinalDescription():base(new UserMessageParameter[0])
            {
            }
        }
    }
}
#pragma warning restore 1591
