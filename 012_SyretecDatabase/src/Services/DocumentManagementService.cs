/*
 * Exposes the document-management server operations as thin methods: file system browsing, storage
 * locations with their directories and files, document kinds, documents, categories, file types,
 * key words, document filters, persons, organizations, communication channels, the relations among
 * them, and DocPropDetDateTime records. Most operations take the Data payload from the client
 * request and build a new command object from it with the shared UACConfig. Database-bound
 * commands also get the DatabaseAction inherited from DatabaseServiceBase. The method then passes
 * an operation name, the request and the command to a base helper and returns that helper's result
 * as the response. Creation and undelete calls use ExecuteDbActionEntityCreate, bulk final deletes
 * use DeleteFinalManyEntities with a factory for the per-entry command, and all other calls use
 * ExecuteDbAction. The class declares no fields, so all per-call state lives in the command built
 * inside each method.
 */
using System.Collections.Generic;

using Syretec.Composition;
using Syretec.General.Communication;
using Syretec.General.Tracing;
using Syretec.General.UAC;
using Syretec.Server.Communication;
using Syretec.Server.Commands;
using Syretec.Server.Data;
using Syretec.Database.Commands;
using Syretec.Database.Commands.FileSystemCmd;
using Syretec.Database.Commands.CommunicationChannelCmd;
using Syretec.Database.Commands.StorageLocationCmd;
using Syretec.Database.Commands.StorageLocationDirCmd;
using Syretec.Database.Commands.DocumentKindCmd;
using Syretec.Database.Commands.StorageLocationFileCmd;
using Syretec.Database.Commands.DocumentCmd;
using Syretec.Database.Commands.DocumentFilterCmd;
using Syretec.Database.Commands.CategoryCmd;
using Syretec.Database.Common;
using Syretec.Database.DeletedItems;
using Syretec.Database.Entities;
using Syretec.Database.Commands.KeyWordCmd;
using Syretec.Database.Commands.PersonCmd;
using Syretec.Database.Commands.OrganizationCmd;
using Syretec.Database.Commands.OrganizationLocRelationCmd;
using Syretec.Database.Commands.OrganizationChannelRelationCmd;
using Syretec.Database.Commands.PersonChannelRelationCmd;
using Syretec.Database.Commands.PersonLocationRelationCmd;
using Syretec.Database.Commands.PersonOrgRelationCmd;
using Syretec.Database.Commands.FileTypeCmd;
using Syretec.Database.Entities.DocMgmt;
using Syretec.Database.Commands.DocumentOrgRelationCmd;
using Syretec.Database.Commands.DocumentPersRelationCmd;
using Syretec.Database.Commands.DocPropDetDataTimeCmd;

namespace Syretec.Database.Services
{
    /// <summary>
    /// The class is paired with the ContainerRegisterMethod attribute on Register below. It is
    /// internal, so outside code reaches it only through IDocumentManagementService as registered
    /// there. The base class type argument IDocMgmtDbContainerDefault must match the type argument
    /// of every command built in this class, because each command takes the same DatabaseAction the
    /// base supplies.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DocumentManagementService :
        DatabaseServiceBase<IDocMgmtDbContainerDefault>,
        IDocumentManagementService
    {

        // ********************************************************************
        // Service registration
        // ********************************************************************
        #region Service registratration
        #region public static void Register(IGenericRegistrationContainer c)
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers a single shared instance for the interface. One object serves every
            // caller, so any field added to this class would be shared by all of them. Keep
            // request-specific values inside the command built per call.
            c.RegisterSingletonWithInterface<IDocumentManagementService, DocumentManagementService>();
        }
        #endregion public static void Register(IGenericRegistrationContainer c)
        #endregion Service registration


        // ********************************************************************
        // Constructor
        // ********************************************************************
        #region Constructor
        #region public DocumentManagementService()
        public DocumentManagementService(
            IUACConfig uacConfig,
            System.Lazy<IServerAction> serverAction,
            System.Lazy<IDatabaseAction<IDocMgmtDbContainerDefault>> databaseAction,
            IEnumerable<IDeletedItemCommandFactory> commandFactories
        ) : base(
            uacConfig,
            serverAction,
            databaseAction,
            commandFactories
        )
        {
        }

        #endregion public DocumentManagementService()
        #endregion Constructor


        // ********************************************************************
        // Public methods FileSystem
        // ********************************************************************
        #region Public methods FileSystem
        #region GetDrives(IClientRequestBase request)
        public IServerResponse<IFileSystemDriveList> GetDrives(IClientRequestBase request)
        {
            // File system commands get only the UACConfig and no DatabaseAction, unlike every
            // entity command further down. GetDrives also has no payload, so nothing is read from
            // the request before the command exists.
            GetDrivesCmd cmd = new GetDrivesCmd(this.UACConfig);
            // The single type argument here is the concrete FileSystemDriveList, while the
            // method's signature exposes IFileSystemDriveList. The request is an
            // IClientRequestBase without Data and is passed on unchanged.
            return ExecuteDbAction<FileSystemDriveList>(
                "GetDrives",
                request,
                cmd
            );
        }
        #endregion GetDrives(IClientRequestBase request)
        #region GetDirectories(IClientRequest<IFileSystemPathInfo> parentDirectory)
        /// <summary>
        /// Lists the directories below a given path. GetFiles below takes the same
        /// IFileSystemPathInfo payload, so one path object can serve both listings.
        /// </summary>
        public IServerResponse<IFileSystemDirectoryList> GetDirectories(IClientRequest<IFileSystemPathInfo> parentDirectory)
        {
            // Reading parentDirectory.Data on a null request throws NullReferenceException here,
            // before ExecuteDbAction is reached. Null requests therefore never get to the helper
            // in any method of this class that reads Data first.
            GetDirectoriesCmd cmd = new GetDirectoriesCmd(this.UACConfig, parentDirectory.Data);
            // The two type arguments are the payload type, then the concrete
            // FileSystemDirectoryList result. Callers see only the IFileSystemDirectoryList
            // interface from the method's return type.
            return ExecuteDbAction<IFileSystemPathInfo, FileSystemDirectoryList>(
                "GetDirectories",
                parentDirectory,
                cmd
            );
        }
        #endregion GetDirectories(IClientRequest<IFileSystemPathInfo> parentDirectory)
        #region GetFiles(IClientRequest<IFileSystemPathInfo> parentDirectory)
        /// <summary>
        /// File counterpart of GetDirectories, with the same payload type but a different result
        /// list.
        /// </summary>
        public IServerResponse<IFileSystemFileList> GetFiles(IClientRequest<IFileSystemPathInfo> parentDirectory)
        {
            // Built from the path and the UACConfig only. Like the other file system commands, it
            // has no DatabaseAction.
            GetFilesCmd cmd = new GetFilesCmd(this.UACConfig, parentDirectory.Data);
            // FileSystemFileList is named as the concrete result. The operation name literal
            // matches the method name, so keep both in step when renaming.
            return ExecuteDbAction<IFileSystemPathInfo, FileSystemFileList>(
                "GetFiles",
                parentDirectory,
                cmd
            );
        }
        #endregion GetFiles(IClientRequest<IFileSystemPathInfo> parentDirectory)
        #region ExistsDirectory(IClientRequest<IFileSystemPathInfo> directoryPath)
        /// <summary>
        /// Answers with an IDataBool. ExistsFile below asks the same about a file path using the
        /// same payload type.
        /// </summary>
        public IServerResponse<IDataBool> ExistsDirectory(IClientRequest<IFileSystemPathInfo> directoryPath)
        {
            // A fresh command is created for every call, so no answer from an earlier existence
            // check is carried over to this one.
            ExistsDirectoryCmd cmd = new ExistsDirectoryCmd(this.UACConfig, directoryPath.Data);
            // DataBool is the concrete type behind the IDataBool the caller receives. ExistsFile
            // uses the same pair of types.
            return ExecuteDbAction<IFileSystemPathInfo, DataBool>(
                "ExistsDirectory",
                directoryPath,
                cmd
            );
        }
        #endregion ExistsDirectory(IClientRequest<IFileSystemPathInfo> directoryPath)
        #region ExistsFile(IClientRequest<IFileSystemPathInfo> filePath)
        /// <summary>
        /// Both existence checks take IFileSystemPathInfo, so the caller chooses which one fits the
        /// path it holds.
        /// </summary>
        public IServerResponse<IDataBool> ExistsFile(IClientRequest<IFileSystemPathInfo> filePath)
        {
            // The file path is read from Data. A null request fails on this access, before any
            // command exists.
            ExistsFileCmd cmd = new ExistsFileCmd(this.UACConfig, filePath.Data);
            // Same payload and result types as ExistsDirectory; only the command class and the
            // operation name differ.
            return ExecuteDbAction<IFileSystemPathInfo, DataBool>(
                "ExistsFile",
                filePath,
                cmd
            );
        }
        #endregion ExistsFile(IClientRequest<IFileSystemPathInfo> filePath)
        #endregion Public methods FileSystem


        // ********************************************************************
        // Public methods CommunicationChannel
        // ********************************************************************
        #region Public methods CommunicationChannel
        #region IServerResponse<IEntityCreatedData> NewCommunicationChannel(IClientRequest<ICommunicationChannelNewData> channelNewData)
        public IServerResponse<IEntityCreatedData> NewCommunicationChannel(IClientRequest<ICommunicationChannelNewData> channelNewData)
        {
            // The namespace is spelled out because several imported namespaces each define a
            // CreateCmd, and this one is the channel variant. Entity commands take DatabaseAction
            // as their third argument, unlike the file system commands above.
            Database.Commands.CommunicationChannelCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CommunicationChannelCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                channelNewData.Data,
                this.DatabaseAction
            );
            // Creation goes through ExecuteDbActionEntityCreate, whose response type carries
            // IEntityCreatedData. The explicit type argument is the request payload type.
            return ExecuteDbActionEntityCreate<ICommunicationChannelNewData>(
                "NewCommunicationChannel",
                channelNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewCommunicationChannel(IClientRequest<ICommunicationChannelNewData> channelNewData)
        #region IServerResponse UpdateCommunicationChannel(IClientRequest<ICommunicationChannelUpdateData> channelUpdateData)
        /// <summary>
        /// The return type IServerResponseBase carries no typed payload, so callers of an update
        /// get nothing back beyond the response itself.
        /// </summary>
        public IServerResponseBase UpdateCommunicationChannel(IClientRequest<ICommunicationChannelUpdateData> channelUpdateData)
        {
            // The full namespace separates this UpdateCmd from the many other UpdateCmd classes
            // imported at the top of the file.
            Database.Commands.CommunicationChannelCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CommunicationChannelCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                channelUpdateData.Data,
                this.DatabaseAction
            );
            // The lone type argument names the payload type, and the method hands the result back
            // as IServerResponseBase.
            return ExecuteDbAction<ICommunicationChannelUpdateData>(
                "UpdateCommunicationChannel",
                channelUpdateData,
                cmd
            );
        }
        #endregion IServerResponse UpdateCommunicationChannel(IClientRequest<ICommunicationChannelUpdateData> channelUpdateData)
        #region IServerResponse DeleteCommunicationChannel(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Channels expose only New, Update and Delete here. There is no DeleteFinal,
        /// DeleteFinalMany or Undelete for them in this class, unlike most entity groups below.
        /// </summary>
        public IServerResponseBase DeleteCommunicationChannel(IClientRequest<IEntityDeleteData> deleteData)
        {
            // Channel DeleteCmd built from the IEntityDeleteData payload and the shared
            // DatabaseAction.
            Database.Commands.CommunicationChannelCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CommunicationChannelCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // IEntityDeleteData is the payload type for every Delete* method that is not
            // DeleteFinal* and for every Remove* method in this class.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteCommunicationChannel",
                deleteData,
                cmd
            );
        }
        #endregion IServerResponse DeleteCommunicationChannel(IClientRequest<IEntityDeleteData> deleteData)
        #endregion Public methods CommunicationChannel


        // ********************************************************************
        // Public methods StorageLocation
        // ********************************************************************
        #region Public methods StorageLocation
        #region IServerResponse<IEntityCreatedData> NewStorageLocation(IClientRequest<IStorageLocationNewData> storageLocationNewData)
        public IServerResponse<IEntityCreatedData> NewStorageLocation(IClientRequest<IStorageLocationNewData> storageLocationNewData)
        {
            // StorageLocationCmd.CreateCmd is qualified for the same reason as the channel create:
            // the short name CreateCmd is ambiguous across the imports.
            Database.Commands.StorageLocationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storageLocationNewData.Data,
                this.DatabaseAction
            );
            // No explicit type argument is given. The compiler infers IStorageLocationNewData from
            // the request, so this is the same call the other New* methods spell out.
            return ExecuteDbActionEntityCreate(
                "NewStorageLocation",
                storageLocationNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewStorageLocation(IClientRequest<IStorageLocationNewData> storageLocationNewData)
        #region IServerResponse<IStorageLocationInfo> GetStorageLocationInfo(IClientRequest<IDataLong> StorageLocationData)
        /// <summary>
        /// Reads one storage location, keyed by the IDataLong in the request.
        /// </summary>
        public IServerResponse<IStorageLocationInfo> GetStorageLocationInfo(IClientRequest<IDataLong> storageLocationData)
        {
            // GetInfoCmd needs no namespace prefix, so exactly one imported namespace defines that
            // name. Adding another namespace with a GetInfoCmd would make this line ambiguous.
            GetInfoCmd<IDocMgmtDbContainerDefault> cmd = new GetInfoCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storageLocationData.Data,
                this.DatabaseAction
            );
            // Unlike the file system reads, the result type argument here is the interface
            // IStorageLocationInfo, not a concrete class.
            return ExecuteDbAction<IDataLong, IStorageLocationInfo>(
                "GetStorageLocationInfo",
                storageLocationData,
                cmd
            );
        }
        #endregion IServerResponse<IStorageLocationInfo> GetStorageLocationInfo(IClientRequest<IDataLong> StorageLocationData)
        #region UpdateStorageLocation(IClientRequest<IStorageLocationUpdateData> storageLocationUpdateData)
        /// <summary>
        /// Plain update of a storage location from an IStorageLocationUpdateData payload.
        /// Refreshing from disk and changing the directory are separate methods below, each with
        /// its own payload type.
        /// </summary>
        public IServerResponseBase UpdateStorageLocation(IClientRequest<IStorageLocationUpdateData> storageLocationUpdateData)
        {
            // StorageLocationCmd.UpdateCmd, qualified to keep it apart from the other UpdateCmd
            // classes.
            Database.Commands.StorageLocationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storageLocationUpdateData.Data,
                this.DatabaseAction
            );
            // Returns no typed payload, so a caller that needs the new state must read it again,
            // for example through GetStorageLocationInfo.
            return ExecuteDbAction<IStorageLocationUpdateData>(
                "UpdateStorageLocation",
                storageLocationUpdateData,
                cmd
            );
        }
        #endregion IServerResponse UpdateStorageLocation(IClientRequest<IEntityUpdateData> storageLocationUpdateData)
        #region IServerResponse DeleteStorageLocation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Uses the generic IEntityDeleteData like every other Delete*; DeleteFinalStorageLocation
        /// below takes IEntityDeleteFinalData instead.
        /// </summary>
        public IServerResponseBase DeleteStorageLocation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // StorageLocationCmd.DeleteCmd, built from the delete payload and the DatabaseAction.
            Database.Commands.StorageLocationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Response without payload, handled by the same ExecuteDbAction overload as the
            // updates.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteStorageLocation",
                deleteData,
                cmd
            );
        }
        #endregion IServerResponse DeleteStorageLocation(IClientRequest<IEntityDeleteData> deleteData)
        #region IServerResponse UpdateStorageLocationFromFileSystem(IClientRequest<IStorageLocationRefData> storageLocation)
        /// <summary>
        /// Takes IStorageLocationRefData rather than an update payload, so the caller names only
        /// the location and the command gathers the rest.
        /// </summary>
        public IServerResponseBase UpdateStorageLocationFromFileSystem(IClientRequest<IStorageLocationRefData> storageLocation)
        {
            // UpdateFromFileSystemCmd is unqualified and so unique among the imported namespaces.
            UpdateFromFileSystemCmd<IDocMgmtDbContainerDefault> cmd = new UpdateFromFileSystemCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storageLocation.Data,
                this.DatabaseAction
            );
            // The payload type argument IStorageLocationRefData selects the request shape. Nothing
            // is returned beyond the base response.
            return ExecuteDbAction<IStorageLocationRefData>(
                "UpdateStorageLocationFromFileSystem",
                storageLocation,
                cmd
            );
        }
        #endregion IServerResponse UpdateStorageLocationFromFileSystem(IClientRequest<IEntityUpdateData> storageLocation)
        #region IServerResponse<IStorageLocationEvalResultData> EvaluateStorageLocation(IClientRequest<IStorageLocationEvalRequestData> filesData)
        /// <summary>
        /// Sends an IStorageLocationEvalRequestData and gets back an
        /// IStorageLocationEvalResultData, one of the few storage location calls with a typed
        /// answer.
        /// </summary>
        public IServerResponse<IStorageLocationEvalResultData> EvaluateStorageLocation(IClientRequest<IStorageLocationEvalRequestData> filesData)
        {
            // EvaluateCmd receives the request payload and the DatabaseAction, like the entity
            // commands.
            EvaluateCmd<IDocMgmtDbContainerDefault> cmd = new EvaluateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                filesData.Data,
                this.DatabaseAction
            );
            // Both type arguments are interfaces: the request payload first, then the evaluation
            // result.
            return ExecuteDbAction<IStorageLocationEvalRequestData, IStorageLocationEvalResultData>(
                "EvaluateStorageLocation",
                filesData,
                cmd
            );
        }
        #endregion IServerResponse<IStorageLocationEvalResultData> EvaluateStorageLocation(IClientRequest<IStorageLocationEvalRequestData> filesData)
        #region IServerResponse<IStorageLocationFileSystemMatchResultData> GetStorageLocationFileSystemMatches(IClientRequest storageLocationData)
        /// <summary>
        /// Takes IStorageLocationNewDirectoryData, the same payload type as
        /// UpdateStorageLocationChangeDirectory below, so one request object can be sent to both
        /// calls.
        /// </summary>
        public IServerResponse<IStorageLocationFileSystemMatchResultData> GetStorageLocationFileSystemMatches(IClientRequest<IStorageLocationNewDirectoryData> request)
        {
            // The command class name is used as it stands and is unqualified, so it is unique
            // among the imports.
            GetFileSytemMatchesCmd<IDocMgmtDbContainerDefault> cmd = new GetFileSytemMatchesCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                request.Data,
                this.DatabaseAction
            );
            // The result type IStorageLocationFileSystemMatchResultData comes back typed, unlike
            // the directory change that shares this payload.
            return ExecuteDbAction<IStorageLocationNewDirectoryData, IStorageLocationFileSystemMatchResultData>(
                "GetStorageLocationFileSystemMatches",
                request,
                cmd
            );
        }
        #endregion IServerResponse<IStorageLocationFileSystemMatchResultData> GetStorageLocationFileSystemMatches(IClientRequest storageLocationData)
        #region IServerResponseBase UpdateStorageLocationChangeDirectory(IClientRequest<IStorageLocationNewDirectoryData> request)
        /// <summary>
        /// Applies a directory change from the same payload type that
        /// GetStorageLocationFileSystemMatches accepts.
        /// </summary>
        public IServerResponseBase UpdateStorageLocationChangeDirectory(IClientRequest<IStorageLocationNewDirectoryData> request)
        {
            // ChangeDirectoryCmd is built per call from the payload and the DatabaseAction.
            ChangeDirectoryCmd<IDocMgmtDbContainerDefault> cmd = new ChangeDirectoryCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                request.Data,
                this.DatabaseAction
            );
            // Returns only the base response; any match data must be fetched through
            // GetStorageLocationFileSystemMatches.
            return ExecuteDbAction<IStorageLocationNewDirectoryData>(
                "UpdateStorageLocationChangeDirectory",
                request,
                cmd
            );
        }
        #endregion IServerResponseBase UpdateStorageLocationChangeDirectory(IClientRequest<IStorageLocationNewDirectoryData> request)
        #region public IServerResponseBase DeleteFinalStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Takes IEntityDeleteFinalData, a different payload type from the plain delete, so each
        /// kind of deletion has its own request type.
        /// </summary>
        public IServerResponseBase DeleteFinalStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // StorageLocationCmd.DeleteFinalCmd. DeleteFinalManyStorageLocations builds this same
            // class for each entry, so single and bulk final deletes share one command.
            Database.Commands.StorageLocationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // The payload type argument IEntityDeleteFinalData is shared by every DeleteFinal* and
            // Undelete* method in this class.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalStorageLocation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyStorageLocations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete driven by IEntityDeleteManyData. The shared base helper does the work
        /// and this method only supplies the per-entry command.
        /// </summary>
        public IServerResponseBase DeleteFinalManyStorageLocations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // DeleteFinalManyEntities receives the request, the method name through nameof so it
            // follows renames, and a factory. The factory is called with data and a database
            // action supplied by the helper and builds the same DeleteFinalCmd as
            // DeleteFinalStorageLocation. The lambda reads this.UACConfig each time it runs, not
            // when it is created.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyStorageLocations),
                (d, db) => new Database.Commands.StorageLocationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    d,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyStorageLocations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Takes IEntityDeleteFinalData, the payload of DeleteFinalStorageLocation, yet answers
        /// with IEntityCreatedData like the New* methods.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // StorageLocationCmd.UndeleteCmd, built from the same request shape as the final
            // delete.
            Database.Commands.StorageLocationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Goes through the entity-create helper rather than ExecuteDbAction, which is why the
            // response carries IEntityCreatedData.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteStorageLocation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData)
        #endregion Public methods StorageLocation


        // ********************************************************************
        // Public methods StorageLocaiontDirectory
        // ********************************************************************
        #region Public methods StorageLocaiontDirectory
        #region IServerResponseBase UpdateStorageLocationDirectory(IClientRequest<IStorageLocationDirectoryUpdateData> storLocDirUpdate)
        public IServerResponseBase UpdateStorageLocationDirectory(IClientRequest<IStorageLocationDirectoryUpdateData> storLocDirUpdate)
        {
            // StorageLocationDirCmd.UpdateCmd, qualified because the storage location namespace
            // imported above also has an UpdateCmd.
            Database.Commands.StorageLocationDirCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationDirCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storLocDirUpdate.Data,
                this.DatabaseAction
            );
            // A single directory update with no typed response.
            // UpdateManyStorageLocationDirectories below takes a list-shaped payload instead.
            return ExecuteDbAction<IStorageLocationDirectoryUpdateData>(
                "UpdateStorageLocationDirectory",
                storLocDirUpdate,
                cmd
            );
        }
        #endregion IServerResponseBase UpdateStorageLocationDirectory(IClientRequest<IStorageLocationDirectoryUpdateData> storLocDirUpdate)
        #region IServerResponseBase UpdateManyStorageLocationDirectories(IClientRequest<IStorageLocationDirectoryUpdateManyData> updateManyData)
        /// <summary>
        /// Bulk update is one command over an IStorageLocationDirectoryUpdateManyData, not a loop
        /// of single updates through a helper as the DeleteFinalMany methods are.
        /// </summary>
        public IServerResponseBase UpdateManyStorageLocationDirectories(IClientRequest<IStorageLocationDirectoryUpdateManyData> updateManyData)
        {
            // StorageLocationDirCmd.UpdateManyCmd receives the whole many-payload at once.
            Database.Commands.StorageLocationDirCmd.UpdateManyCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationDirCmd.UpdateManyCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateManyData.Data,
                this.DatabaseAction
            );
            // One ExecuteDbAction call covers the entire batch, so the caller gets one response
            // for all entries.
            return ExecuteDbAction<IStorageLocationDirectoryUpdateManyData>(
                "UpdateManyStorageLocationDirectories",
                updateManyData,
                cmd
            );
        }
        #endregion IServerResponseBase UpdateManyStorageLocationDirectories(IClientRequest<IStorageLocationDirectoryUpdateManyData> updateManyData)
        #region IServerResponseBase UpdateStorageLocationDirectoryEval(IClientRequest<IStorageLocationDirectoryEvaluationUpdateData> storLocDirEvalUpdate)
        /// <summary>
        /// Evaluation-specific update with its own payload type, separate from the general
        /// directory update above.
        /// </summary>
        public IServerResponseBase UpdateStorageLocationDirectoryEval(IClientRequest<IStorageLocationDirectoryEvaluationUpdateData> storLocDirEvalUpdate)
        {
            // UpdateEvalCmd is unqualified and unique among the imported namespaces.
            UpdateEvalCmd<IDocMgmtDbContainerDefault> cmd = new UpdateEvalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storLocDirEvalUpdate.Data,
                this.DatabaseAction
            );
            // The payload type argument is IStorageLocationDirectoryEvaluationUpdateData; nothing
            // typed is returned.
            return ExecuteDbAction<IStorageLocationDirectoryEvaluationUpdateData>(
                "UpdateStorageLocationDirectoryEval",
                storLocDirEvalUpdate,
                cmd
            );
        }
        #endregion IServerResponseBase UpdateStorageLocationDirectoryEval(IClientRequest<IStorageLocationDirectoryEvaluationUpdateData> storLocDirEvalUpdate)
        #region IServerResponseBase ExcludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState)
        /// <summary>
        /// Exclude and Include both take the generic IEntityUpdateData, so the caller sends the
        /// same shape for either direction.
        /// </summary>
        public IServerResponseBase ExcludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState)
        {
            // ExcludeCmd, unqualified; the file-level exclude below uses ExclueCmd, a different
            // class.
            ExcludeCmd<IDocMgmtDbContainerDefault> cmd = new ExcludeCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storLocDirUpdateState.Data,
                this.DatabaseAction
            );
            // Base response only, like IncludeStorageLocationDirectory.
            return ExecuteDbAction<IEntityUpdateData>(
                "ExcludeStorageLocationDirectory",
                storLocDirUpdateState,
                cmd
            );
        }
        #endregion IServerResponseBase ExcludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState)
        #region IServerResponseBase IncludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState)
        /// <summary>
        /// Counterpart of ExcludeStorageLocationDirectory, with the same payload type.
        /// </summary>
        public IServerResponseBase IncludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState)
        {
            // StorageLocationDirCmd.IncludeCmd is qualified because StorageLocationFileCmd also
            // defines an IncludeCmd, used further down.
            Database.Commands.StorageLocationDirCmd.IncludeCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationDirCmd.IncludeCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storLocDirUpdateState.Data,
                this.DatabaseAction
            );
            // Same helper and payload type argument as the exclude call.
            return ExecuteDbAction<IEntityUpdateData>(
                "IncludeStorageLocationDirectory",
                storLocDirUpdateState,
                cmd
            );
        }
        #endregion IServerResponseBase IncludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState)
        #region IServerResponse<IDirectoryExistenceResponseData> CheckExistStorageLocationDirectory(IClientRequest<IDirectoryExistenceRequestData> requestData)
        /// <summary>
        /// Asks about directory existence with IDirectoryExistenceRequestData and gets a typed
        /// IDirectoryExistenceResponseData back. This goes through DatabaseAction, unlike
        /// ExistsDirectory above.
        /// </summary>
        public IServerResponse<IDirectoryExistenceResponseData> CheckExistStorageLocationDirectory(IClientRequest<IDirectoryExistenceRequestData> requestData)
        {
            // CheckExistenceCmd receives the DatabaseAction, so it can combine stored data with
            // the check; ExistsDirectory's command has no such access.
            CheckExistenceCmd<IDocMgmtDbContainerDefault> cmd = new CheckExistenceCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                requestData.Data,
                this.DatabaseAction
            );
            // Request and response are both interfaces; the response carries the existence data.
            return ExecuteDbAction<IDirectoryExistenceRequestData, IDirectoryExistenceResponseData>(
                "CheckExistStorageLocationDirectory",
                requestData,
                cmd
            );
        }
        #endregion IServerResponse<IDirectoryExistenceResponseData> CheckExistStorageLocationDirectory(IClientRequest<IDirectoryExistenceRequestData> requestData)
        #region IServerResponse<IOrphanDirectoryCandidatesData> GetOrphanStorageLocationDirectoryCandidates(IClientRequest<IOrphanDirectoryRequestData> requestData)
        /// <summary>
        /// Returns IOrphanDirectoryCandidatesData for an IOrphanDirectoryRequestData.
        /// CorrectStorageLocationOrpanDirectory below applies a chosen correction.
        /// </summary>
        public IServerResponse<IOrphanDirectoryCandidatesData> GetOrphanStorageLocationDirectoryCandidates(IClientRequest<IOrphanDirectoryRequestData> requestData)
        {
            // GetOrphanCandidatesCmd is unqualified here; the file-level candidate commands below
            // have different names.
            GetOrphanCandidatesCmd<IDocMgmtDbContainerDefault> cmd = new GetOrphanCandidatesCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                requestData.Data,
                this.DatabaseAction
            );
            // Typed result with the candidate data for the request.
            return ExecuteDbAction<IOrphanDirectoryRequestData, IOrphanDirectoryCandidatesData>(
                "GetOrphanStorageLocationDirectoryCandidates",
                requestData,
                cmd
            );
        }
        #endregion IServerResponse<IOrphanDirectoryCandidatesData> GetOrphanStorageLocationDirectoryCandidates(IClientRequest<IOrphanDirectoryRequestData> requestData)
        #region IServerResponseBase CorrectStorageLocationOrpanDirectory(IClientRequest<IOrphanDirectoryCorrectData> requestData)
        /// <summary>
        /// Takes an IOrphanDirectoryCorrectData; the method name is kept as spelled because it is
        /// part of the service's public surface.
        /// </summary>
        public IServerResponseBase CorrectStorageLocationOrpanDirectory(IClientRequest<IOrphanDirectoryCorrectData> requestData)
        {
            // The command class name is used as it stands.
            CorrectDirectroyPathCmd<IDocMgmtDbContainerDefault> cmd = new CorrectDirectroyPathCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                requestData.Data,
                this.DatabaseAction
            );
            // The operation name literal repeats the method name exactly, spelling included.
            return ExecuteDbAction<IOrphanDirectoryCorrectData>(
                "CorrectStorageLocationOrpanDirectory",
                requestData,
                cmd
            );
        }
        #endregion IServerResponseBase CorrectStorageLocationOrpanDirectory(IClientRequest<IOrphanDirectoryCorrectData> requestData)
        #endregion Public methods StorageLocaiontDirectory


        // ********************************************************************
        // Public methods StorageLocationFile
        // ********************************************************************
        #region Public methods StorageLocationFile
        #region IServerResponseBase ExcludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData)
        public IServerResponseBase ExcludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData)
        {
            // ExclueCmd is the file-level exclude command, distinct from the directory ExcludeCmd
            // above; its name is used as it stands.
            ExclueCmd<IDocMgmtDbContainerDefault> cmd = new ExclueCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storLocFileUpdateData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityUpdateData, the same one the directory exclude and include use.
            return ExecuteDbAction<IEntityUpdateData>(
                "ExcludeStorageLocationFile",
                storLocFileUpdateData,
                cmd
            );
        }
        #endregion IServerResponseBase ExcludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData)
        #region IServerResponseBase IncludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData)
        /// <summary>
        /// File counterpart of IncludeStorageLocationDirectory with the same payload type.
        /// </summary>
        public IServerResponseBase IncludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData)
        {
            // StorageLocationFileCmd.IncludeCmd, qualified to keep it apart from
            // StorageLocationDirCmd.IncludeCmd.
            Database.Commands.StorageLocationFileCmd.IncludeCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationFileCmd.IncludeCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                storLocFileUpdateData.Data,
                this.DatabaseAction
            );
            // Base response only, mirroring the directory include.
            return ExecuteDbAction<IEntityUpdateData>(
                "IncludeStorageLocationFile",
                storLocFileUpdateData,
                cmd
            );
        }
        #endregion IServerResponseBase IncludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData)
        #region IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameName(IClientRequest<IOrphanFileRequestData> requestData)
        /// <summary>
        /// Two file candidate searches share IOrphanFileRequestData and IOrphanFileCandidatesData:
        /// this one (SameName) and GetOrphanFileCandidatesSameDir. The caller can send one request
        /// to both.
        /// </summary>
        public IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameName(IClientRequest<IOrphanFileRequestData> requestData)
        {
            // GetOrphanCandidatesSameNameCmd is unqualified and unique among the imports.
            GetOrphanCandidatesSameNameCmd<IDocMgmtDbContainerDefault> cmd= new  GetOrphanCandidatesSameNameCmd<IDocMgmtDbContainerDefault>(
               this.UACConfig,
               requestData.Data,
               this.DatabaseAction
            );
            // Request and result interfaces are identical to the SameDir variant; only the command
            // differs.
            return ExecuteDbAction<IOrphanFileRequestData, IOrphanFileCandidatesData>(
                "GetOrphanFileCandidatesSameName",
                requestData,
                cmd
            );
        }
        #endregion IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameName(IClientRequest<IOrphanFileRequestData> requestData)
        #region IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameDir(IClientRequest<IOrphanFileRequestData> requestData)
        /// <summary>
        /// Second candidate search over the same request type, built on a different command.
        /// </summary>
        public IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameDir(IClientRequest<IOrphanFileRequestData> requestData)
        {
            // Fully qualified, although the name GetOrphanCandidatesSameDirCmd appears only in
            // this method.
            Database.Commands.StorageLocationFileCmd.GetOrphanCandidatesSameDirCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationFileCmd.GetOrphanCandidatesSameDirCmd<IDocMgmtDbContainerDefault>(
               this.UACConfig,
               requestData.Data,
               this.DatabaseAction
            );
            // Same type arguments as GetOrphanFileCandidatesSameName.
            return ExecuteDbAction<IOrphanFileRequestData, IOrphanFileCandidatesData>(
                "GetOrphanFileCandidatesSameDir",
                requestData,
                cmd
            );
        }
        #endregion IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameDir(IClientRequest<IOrphanFileRequestData> requestData)
        #region IServerResponseBase CorrectStorageLocationOrphanFile(IClientRequest<IOrphanFileCorrectData> requestData)
        /// <summary>
        /// Applies an IOrphanFileCorrectData, the file counterpart of the orphan directory
        /// correction.
        /// </summary>
        public IServerResponseBase CorrectStorageLocationOrphanFile(IClientRequest<IOrphanFileCorrectData> requestData)
        {
            // StorageLocationFileCmd.CorrectFilePathCmd, built from the correction payload and
            // DatabaseAction.
            Database.Commands.StorageLocationFileCmd.CorrectFilePathCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.StorageLocationFileCmd.CorrectFilePathCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                requestData.Data,
                this.DatabaseAction
            );
            // Returns only the base response; the corrected data is not sent back.
            return ExecuteDbAction<IOrphanFileCorrectData>(
                "CorrectStorageLocationOrphanFile",
                requestData,
                cmd
            );
        }
        #endregion IServerResponseBase CorrectStorageLocationOrphanFile(IClientRequest<IOrphanFileCorrectData> requestData)
        #endregion Public methods StorageLocationFile


        // ********************************************************************
        // Public methods DocumentKind
        // ********************************************************************
        #region Public methods DocumentKind
        #region IServerResponse<IEntityCreatedData> NewDocumentKind(IClientRequest<IDocumentKindNewData> docCatNewData)
        public IServerResponse<IEntityCreatedData> NewDocumentKind(IClientRequest<IDocumentKindNewData> docCatNewData)
        {
            // DocumentKindCmd.CreateCmd; the parameter name docCatNewData carries an
            // IDocumentKindNewData despite its name.
            Database.Commands.DocumentKindCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentKindCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                docCatNewData.Data,
                this.DatabaseAction
            );
            // Entity-create helper with the kind payload type as its argument.
            return ExecuteDbActionEntityCreate<IDocumentKindNewData>(
                "NewDocumentKind",
                docCatNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewDocumentKind(IClientRequest<IDocumentKindNewData> docCatNewData)
        #region IServerResponseBase UpdateDocumentKind(IClientRequest<IDocumentKindUpdateData> docCatUpdateData)
        /// <summary>
        /// Update with the kind-specific payload and no typed response.
        /// </summary>
        public IServerResponseBase UpdateDocumentKind(IClientRequest<IDocumentKindUpdateData> docCatUpdateData)
        {
            // DocumentKindCmd.UpdateCmd, qualified among the many UpdateCmd classes.
            Database.Commands.DocumentKindCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentKindCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                docCatUpdateData.Data,
                this.DatabaseAction
            );
            // One type argument, the payload type IDocumentKindUpdateData.
            return ExecuteDbAction<IDocumentKindUpdateData>(
                "UpdateDocumentKind",
                docCatUpdateData,
                cmd
            );
        }
        #endregion IServerResponseBase UpdateDocumentKind(IClientRequest<IDocumentKindUpdateData> docCatUpdateData)
        #region IServerResponseBase DeleteDocumentKind(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Plain delete with IEntityDeleteData. Document kinds also have the DeleteFinal,
        /// DeleteFinalMany and Undelete methods below.
        /// </summary>
        public IServerResponseBase DeleteDocumentKind(IClientRequest<IEntityDeleteData> deleteData)
        {
            // DocumentKindCmd.DeleteCmd, built per call.
            Database.Commands.DocumentKindCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentKindCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteDocumentKind",
                deleteData,
                cmd
            );
        }
        #endregion IServerResponseBase DeleteDocumentKind(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Final delete of a single kind, keyed by IEntityDeleteFinalData.
        /// </summary>
        public IServerResponseBase DeleteFinalDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // The same DeleteFinalCmd class is built by the factory in
            // DeleteFinalManyDocumentKinds, so rules in that command apply to both paths.
            Database.Commands.DocumentKindCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentKindCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData, shared with UndeleteDocumentKind below.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalDocumentKind",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyDocumentKinds(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of kinds through the shared helper.
        /// </summary>
        public IServerResponseBase DeleteFinalManyDocumentKinds(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory's first argument d is passed where DeleteFinalDocumentKind passes
            // deleteData.Data, so the helper must supply data of a type DeleteFinalCmd accepts. db
            // is the database action the helper supplies. nameof keeps the operation name tied to
            // this method.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyDocumentKinds),
                (d, db) => new Database.Commands.DocumentKindCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    d,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyDocumentKinds(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Undelete answers with IEntityCreatedData although its payload is the final-delete
        /// request type.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // DocumentKindCmd.UndeleteCmd from the IEntityDeleteFinalData payload.
            Database.Commands.DocumentKindCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentKindCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // The entity-create helper shapes the response the same way as NewDocumentKind.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteDocumentKind",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData)
        #endregion Public methods DocumentKind


        // ********************************************************************
        // Public methods DocumentOrganizationRelation
        // ********************************************************************
        #region Public methods DocumentOrganizationRelation
        #region IServerResponse<IEntityCreatedData> NewDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationNewData> newData)
        public IServerResponse<IEntityCreatedData> NewDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationNewData> newData)
        {
            // DocumentOrgRelationCmd.CreateCmd; this relation links a document and an organization
            // as its own entity with a full lifecycle. UpdateDocumentAddOrganization further down
            // uses a separate command.
            Database.Commands.DocumentOrgRelationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentOrgRelationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                newData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentOrganizationRelationNewData.
            return ExecuteDbActionEntityCreate< IDocumentOrganizationRelationNewData >(
                "NewDocumentOrganizationRelation",
                newData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationNewData> newData)
        #region public IServerResponseBase UpdateDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationUpdateData> updateData)
        /// <summary>
        /// Updates the relation record itself from IDocumentOrganizationRelationUpdateData.
        /// </summary>
        public IServerResponseBase UpdateDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationUpdateData> updateData)
        {
            // DocumentOrgRelationCmd.UpdateCmd, qualified as usual.
            Database.Commands.DocumentOrgRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentOrgRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateData.Data,
                this.DatabaseAction
            );
            // No typed response.
            return ExecuteDbAction<IDocumentOrganizationRelationUpdateData>(
                "UpdateDocumentOrganizationRelation",
                updateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationUpdateData> updateData)
        #region public IServerResponse DeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of a document–organization relation through the shared IEntityDeleteData payload.
        /// </summary>
        public IServerResponseBase DeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // DocumentOrgRelationCmd.DeleteCmd built per call.
            Database.Commands.DocumentOrgRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentOrgRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteDocumentOrganizationRelation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse DeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one relation.
        /// </summary>
        public IServerResponseBase DeleteFinalDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Same command class as the factory in DeleteFinalManyDocumentOrganizationRelations.
            Database.Commands.DocumentOrgRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentOrgRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalDocumentOrganizationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyDocumentOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of document–organization relations.
        /// </summary>
        public IServerResponseBase DeleteFinalManyDocumentOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds DocumentOrgRelationCmd.DeleteFinalCmd from the data and database
            // action the helper hands it. The lambda captures this, so UACConfig is read at each
            // invocation.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyDocumentOrganizationRelations),
                (d, db) => new Database.Commands.DocumentOrgRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    d,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyDocumentOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete returns created-entity data for the relation.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // DocumentOrgRelationCmd.UndeleteCmd.
            Database.Commands.DocumentOrgRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentOrgRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Same helper as NewDocumentOrganizationRelation, hence the IEntityCreatedData
            // response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteDocumentOrganizationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods DocumentOrganizationRelation


        // ********************************************************************
        // Public methods DocumentPersonRelation
        // ********************************************************************
        #region Public methods DocumentPersonRelation
        #region IServerResponse<IEntityCreatedData> NewDocumentPersonRelation(IClientRequest<IDocumentPersonRelationNewData> newData)
        public IServerResponse<IEntityCreatedData> NewDocumentPersonRelation(IClientRequest<IDocumentPersonRelationNewData> newData)
        {
            // DocumentPersRelationCmd.CreateCmd; the document–person relation mirrors the
            // organization relation group above method for method.
            Database.Commands.DocumentPersRelationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentPersRelationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                newData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentPersonRelationNewData.
            return ExecuteDbActionEntityCreate< IDocumentPersonRelationNewData >(
                "NewDocumentPersonRelation",
                newData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewDocumentPersonRelation(IClientRequest<IDocumentPersonRelationNewData> newData)
        #region public IServerResponseBase UpdateDocumentPersonRelation(IClientRequest<IDocumentPersonRelationUpdateData> updateData)
        /// <summary>
        /// Updates one document–person relation.
        /// </summary>
        public IServerResponseBase UpdateDocumentPersonRelation(IClientRequest<IDocumentPersonRelationUpdateData> updateData)
        {
            // DocumentPersRelationCmd.UpdateCmd.
            Database.Commands.DocumentPersRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentPersRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateData.Data,
                this.DatabaseAction
            );
            // Base response, no payload.
            return ExecuteDbAction<IDocumentPersonRelationUpdateData>(
                "UpdateDocumentPersonRelation",
                updateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentPersonRelation(IClientRequest<IDocumentPersonRelationUpdateData> updateData)
        #region public IServerResponse DeleteDocumentPersonRelation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteDocumentPersonRelation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // DocumentPersRelationCmd.DeleteCmd built from the delete payload.
            Database.Commands.DocumentPersRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentPersRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteDocumentPersonRelation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse DeleteDocumentPersonRelation(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one document–person relation.
        /// </summary>
        public IServerResponseBase DeleteFinalDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Shared with the bulk variant's factory below.
            Database.Commands.DocumentPersRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentPersRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalDocumentPersonRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyDocumentPersonRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        /// <summary>
        /// Bulk final delete; the request parameter is named deleteFinalManyData but has the same
        /// IEntityDeleteManyData type as the other bulk methods.
        /// </summary>
        public IServerResponseBase DeleteFinalManyDocumentPersonRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        {
            // The factory yields DocumentPersRelationCmd.DeleteFinalCmd, the class
            // DeleteFinalDocumentPersonRelation uses for a single relation.
            return this.DeleteFinalManyEntities(
                deleteFinalManyData,
                nameof(DeleteFinalManyDocumentPersonRelations),
                (d, db) => new Database.Commands.DocumentPersRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    d,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyDocumentPersonRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of a document–person relation.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // DocumentPersRelationCmd.UndeleteCmd.
            Database.Commands.DocumentPersRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentPersRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns IEntityCreatedData.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteDocumentPersonRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods DocumentPersonRelation


        // ********************************************************************
        // Public methods OrganizationChannelRelation
        // ********************************************************************
        #region Public methods OrganizationChannelRelation
        #region IServerResponse<IEntityCreatedData> NewOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationNewData> newData)
        public IServerResponse<IEntityCreatedData> NewOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationNewData> newData)
        {
            // OrganizationChannelRelationCmd.CreateCmd; links an organization to a communication
            // channel created through NewCommunicationChannel.
            Database.Commands.OrganizationChannelRelationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationChannelRelationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                newData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IOrganizationCommunicationChannelRelationNewData.
            return ExecuteDbActionEntityCreate<IOrganizationCommunicationChannelRelationNewData>(
                "NewOrganizationCommunicationChannelRelation",
                newData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationNewData> newData)
        #region public IServerResponseBase UpdateOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationUpdateData> updateData)
        /// <summary>
        /// Updates one organization–channel relation.
        /// </summary>
        public IServerResponseBase UpdateOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationUpdateData> updateData)
        {
            // OrganizationChannelRelationCmd.UpdateCmd.
            Database.Commands.OrganizationChannelRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationChannelRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateData.Data,
                this.DatabaseAction
            );
            // No typed response.
            return ExecuteDbAction<IOrganizationCommunicationChannelRelationUpdateData>(
                "UpdateOrganizationCommunicationChannelRelation",
                updateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationUpdateData> updateData)
        #region public IServerResponseBase DeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete through the shared delete payload. The channel itself has its own
        /// DeleteCommunicationChannel above.
        /// </summary>
        public IServerResponseBase DeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // OrganizationChannelRelationCmd.DeleteCmd.
            Database.Commands.OrganizationChannelRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationChannelRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteOrganizationCommunicationChannelRelation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one organization–channel relation.
        /// </summary>
        public IServerResponseBase DeleteFinalOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // The same class as the bulk factory below, so both paths follow one command.
            Database.Commands.OrganizationChannelRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationChannelRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalOrganizationCommunicationChannelRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyOrganizationCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        /// <summary>
        /// Bulk final delete of organization–channel relations.
        /// </summary>
        public IServerResponseBase DeleteFinalManyOrganizationCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        {
            // The factory builds OrganizationChannelRelationCmd.DeleteFinalCmd from
            // helper-supplied data and database action. nameof ties the operation name to this
            // method.
            return this.DeleteFinalManyEntities(
                deleteFinalManyData,
                nameof(DeleteFinalManyOrganizationCommunicationChannelRelations),
                (d, db) => new Database.Commands.OrganizationChannelRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    d,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyOrganizationCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete returning created-entity data.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // OrganizationChannelRelationCmd.UndeleteCmd.
            Database.Commands.OrganizationChannelRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationChannelRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Response shaped by the entity-create helper.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteOrganizationCommunicationChannelRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods OrganizationChannelRelation


        // ********************************************************************
        // Public methods OrganizationLocationRelation
        // ********************************************************************
        #region Public methods OrganizationLocationRelation
        #region IServerResponse<IEntityCreatedData> NewOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationNewData> newData)
        public IServerResponse<IEntityCreatedData> NewOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationNewData> newData)
        {
            // OrganizationLocRelationCmd.CreateCmd for an organization–location relation.
            Database.Commands.OrganizationLocRelationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationLocRelationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                newData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IOrganizationLocationRelationNewData.
            return ExecuteDbActionEntityCreate<IOrganizationLocationRelationNewData>(
                "NewOrganizationLocationRelation",
                newData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationNewData> newData)
        #region public IServerResponseBase UpdateOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationUpdateData> updateData)
        /// <summary>
        /// Updates one organization–location relation.
        /// </summary>
        public IServerResponseBase UpdateOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationUpdateData> updateData)
        {
            // OrganizationLocRelationCmd.UpdateCmd.
            Database.Commands.OrganizationLocRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationLocRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IOrganizationLocationRelationUpdateData>(
                "UpdateOrganizationLocationRelation",
                updateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationUpdateData> updateData)
        #region public IServerResponseBase DeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // OrganizationLocRelationCmd.DeleteCmd.
            Database.Commands.OrganizationLocRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationLocRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteOrganizationLocationRelation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one organization–location relation.
        /// </summary>
        public IServerResponseBase DeleteFinalOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Same command class as the bulk factory below.
            Database.Commands.OrganizationLocRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationLocRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalOrganizationLocationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyOrganizationLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        /// <summary>
        /// Bulk final delete of organization–location relations.
        /// </summary>
        public IServerResponseBase DeleteFinalManyOrganizationLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        {
            // Here the factory's data parameter is named p instead of d; the names are local to
            // each lambda and have no other meaning. It builds
            // OrganizationLocRelationCmd.DeleteFinalCmd.
            return this.DeleteFinalManyEntities(
                deleteFinalManyData,
                nameof(DeleteFinalManyOrganizationLocationRelations),
                (p, db) => new Database.Commands.OrganizationLocRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyOrganizationLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of an organization–location relation.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // OrganizationLocRelationCmd.UndeleteCmd.
            Database.Commands.OrganizationLocRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationLocRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // The entity-create helper supplies the IEntityCreatedData response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteOrganizationLocationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods OrganizationLocationRelation


        // ********************************************************************
        // Public methods PersonChannelRelation
        // ********************************************************************
        #region Public methods PersonChannelRelation
        #region IServerResponse<IEntityCreatedData> NewPersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationNewData> newData)
        public IServerResponse<IEntityCreatedData> NewPersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationNewData> newData)
        {
            // PersonChannelRelationCmd.CreateCmd; the person-side counterpart of the
            // organization–channel relation.
            Database.Commands.PersonChannelRelationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonChannelRelationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                newData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IPersonCommunicationChannelRelationNewData.
            return ExecuteDbActionEntityCreate<IPersonCommunicationChannelRelationNewData>(
                "NewPersonCommunicationChannelRelation",
                newData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewPersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationNewData> newData)
        #region public IServerResponseBase UpdatePersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationUpdateData> updateData)
        /// <summary>
        /// Updates one person–channel relation.
        /// </summary>
        public IServerResponseBase UpdatePersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationUpdateData> updateData)
        {
            // PersonChannelRelationCmd.UpdateCmd.
            Database.Commands.PersonChannelRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonChannelRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateData.Data,
                this.DatabaseAction
            );
            // No typed response.
            return ExecuteDbAction<IPersonCommunicationChannelRelationUpdateData>(
                "UpdatePersonCommunicationChannelRelation",
                updateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdatePersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationUpdateData> updateData)
        #region public IServerResponseBase DeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete through the shared delete payload.
        /// </summary>
        public IServerResponseBase DeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // PersonChannelRelationCmd.DeleteCmd.
            Database.Commands.PersonChannelRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonChannelRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeletePersonCommunicationChannelRelation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalPersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one person–channel relation.
        /// </summary>
        public IServerResponseBase DeleteFinalPersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Shared with the bulk factory below.
            Database.Commands.PersonChannelRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonChannelRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalPersonCommunicationChannelRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalPersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyPersonCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        /// <summary>
        /// Bulk final delete of person–channel relations.
        /// </summary>
        public IServerResponseBase DeleteFinalManyPersonCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        {
            // The factory builds PersonChannelRelationCmd.DeleteFinalCmd from the helper's data
            // and database action.
            return this.DeleteFinalManyEntities(
                deleteFinalManyData,
                nameof(DeleteFinalManyPersonCommunicationChannelRelations),
                (p, db) => new Database.Commands.PersonChannelRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyPersonCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        #region public IServerResponse<IEntityCreatedData> UndeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of a person–channel relation.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // PersonChannelRelationCmd.UndeleteCmd.
            Database.Commands.PersonChannelRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonChannelRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeletePersonCommunicationChannelRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods PersonChannelRelation


        // ********************************************************************
        // Public methods PersonLocationRelation
        // ********************************************************************
        #region Public methods PersonLocationRelation
        #region IServerResponse<IEntityCreatedData> NewPersonLocationRelation(IClientRequest<IPersonLocationRelationNewData> newData)
        public IServerResponse<IEntityCreatedData> NewPersonLocationRelation(IClientRequest<IPersonLocationRelationNewData> newData)
        {
            // PersonLocationRelationCmd.CreateCmd for a person–location relation.
            Database.Commands.PersonLocationRelationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonLocationRelationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                newData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IPersonLocationRelationNewData.
            return ExecuteDbActionEntityCreate<IPersonLocationRelationNewData>(
                "NewPersonLocationRelation",
                newData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewPersonLocationRelation(IClientRequest<IPersonLocationRelationNewData> newData)
        #region public IServerResponseBase UpdatePersonLocationRelation(IClientRequest<IPersonLocationRelationUpdateData> updateData)
        /// <summary>
        /// Updates one person–location relation.
        /// </summary>
        public IServerResponseBase UpdatePersonLocationRelation(IClientRequest<IPersonLocationRelationUpdateData> updateData)
        {
            // PersonLocationRelationCmd.UpdateCmd.
            Database.Commands.PersonLocationRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonLocationRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IPersonLocationRelationUpdateData>(
                "UpdatePersonLocationRelation",
                updateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdatePersonLocationRelation(IClientRequest<IPersonLocationRelationUpdateData> updateData)
        #region public IServerResponseBase DeletePersonLocationRelation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeletePersonLocationRelation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // PersonLocationRelationCmd.DeleteCmd.
            Database.Commands.PersonLocationRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonLocationRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeletePersonLocationRelation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeletePersonLocationRelation(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalPersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one person–location relation.
        /// </summary>
        public IServerResponseBase DeleteFinalPersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Same class as the bulk factory's product below.
            Database.Commands.PersonLocationRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonLocationRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalPersonLocationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalPersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyPersonLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        /// <summary>
        /// Bulk final delete of person–location relations.
        /// </summary>
        public IServerResponseBase DeleteFinalManyPersonLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        {
            // The factory builds PersonLocationRelationCmd.DeleteFinalCmd, one command per call of
            // the factory.
            return this.DeleteFinalManyEntities(
                deleteFinalManyData,
                nameof(DeleteFinalManyPersonLocationRelations),
                (p, db) => new Database.Commands.PersonLocationRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyPersonLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        #region public IServerResponse<IEntityCreatedData> UndeletePersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of a person–location relation.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeletePersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // PersonLocationRelationCmd.UndeleteCmd.
            Database.Commands.PersonLocationRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonLocationRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeletePersonLocationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeletePersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods PersonLocationRelation


        // ********************************************************************
        // Public methods PersonOrganizationRelation
        // ********************************************************************
        #region Public methods PersonOrganizationRelation
        #region IServerResponse<IEntityCreatedData> NewPersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationNewData> newData)
        public IServerResponse<IEntityCreatedData> NewPersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationNewData> newData)
        {
            // PersonOrgRelationCmd.CreateCmd. UpdatePersonAddOrganization further down also
            // answers with created-entity data but builds OrgaAddCmd instead, so the two calls run
            // different commands.
            Database.Commands.PersonOrgRelationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonOrgRelationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                newData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IPersonOrganizationRelationNewData.
            return ExecuteDbActionEntityCreate<IPersonOrganizationRelationNewData>(
                "NewPersonOrganizationRelation",
                newData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewPersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationNewData> newData)
        #region public IServerResponseBase UpdatePersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationUpdateData> updateData)
        /// <summary>
        /// Updates one person–organization relation.
        /// </summary>
        public IServerResponseBase UpdatePersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationUpdateData> updateData)
        {
            // PersonOrgRelationCmd.UpdateCmd.
            Database.Commands.PersonOrgRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonOrgRelationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                updateData.Data,
                this.DatabaseAction
            );
            // No typed response.
            return ExecuteDbAction<IPersonOrganizationRelationUpdateData>(
                "UpdatePersonOrganizationRelation",
                updateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdatePersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationUpdateData> updateData)
        #region public IServerResponseBase DeletePersonOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete through IEntityDeleteData. UpdatePersonRemoveOrganization takes the same payload
        /// type but runs OrgaRemoveCmd.
        /// </summary>
        public IServerResponseBase DeletePersonOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData)
        {
            // PersonOrgRelationCmd.DeleteCmd.
            Database.Commands.PersonOrgRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonOrgRelationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeletePersonOrganizationRelation",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeletePersonOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalPersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one person–organization relation.
        /// </summary>
        public IServerResponseBase DeleteFinalPersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Same class as the bulk factory below.
            Database.Commands.PersonOrgRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonOrgRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalPersonOrganizationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalPersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyPersonOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        /// <summary>
        /// Bulk final delete of person–organization relations.
        /// </summary>
        public IServerResponseBase DeleteFinalManyPersonOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        {
            // The factory builds PersonOrgRelationCmd.DeleteFinalCmd from helper-supplied
            // arguments.
            return this.DeleteFinalManyEntities(
                deleteFinalManyData,
                nameof(DeleteFinalManyPersonOrganizationRelations),
                (p, db) => new Database.Commands.PersonOrgRelationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyPersonOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData)
        #region public IServerResponse<IEntityCreatedData> UndeletePersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of a person–organization relation.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeletePersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // PersonOrgRelationCmd.UndeleteCmd.
            Database.Commands.PersonOrgRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonOrgRelationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeletePersonOrganizationRelation",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeletePersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods PersonOrganizationRelation


        // ********************************************************************
        // Public methods Organization
        // ********************************************************************
        #region Public methods Organization
        #region IServerResponse<IEntityCreatedData> NewOrganization(IClientRequest<IOrganizationNewData> organizationNewData)
        public IServerResponse<IEntityCreatedData> NewOrganization(IClientRequest<IOrganizationNewData> organizationNewData)
        {
            // OrganizationCmd.CreateCmd from IOrganizationNewData. The relation groups above refer
            // to organizations created here.
            Database.Commands.OrganizationCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                organizationNewData.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns IEntityCreatedData for the new organization.
            return ExecuteDbActionEntityCreate<IOrganizationNewData>(
                "NewOrganization",
                organizationNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewOrganization(IClientRequest<IOrganizationNewData> organizationNewData)
        #region public IServerResponseBase UpdateOrganization(IClientRequest<IOrganizationUpdateData> organizationUpdateData)
        /// <summary>
        /// Updates the organization record itself; its relations have their own update methods.
        /// </summary>
        public IServerResponseBase UpdateOrganization(IClientRequest<IOrganizationUpdateData> organizationUpdateData)
        {
            // OrganizationCmd.UpdateCmd.
            Database.Commands.OrganizationCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                organizationUpdateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IOrganizationUpdateData>(
                "UpdateOrganization",
                organizationUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateOrganization(IClientRequest<IOrganizationUpdateData> organizationUpdateData)
        #region public IServerResponse DeleteOrganization(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of an organization through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteOrganization(IClientRequest<IEntityDeleteData> deleteData)
        {
            // OrganizationCmd.DeleteCmd.
            Database.Commands.OrganizationCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteOrganization",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse DeleteOrganization(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalOrganization(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Final delete of one organization.
        /// </summary>
        public IServerResponseBase DeleteFinalOrganization(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // Same class as the bulk factory in DeleteFinalManyOrganizations.
            Database.Commands.OrganizationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalOrganization",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalOrganization(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyOrganizations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of organizations.
        /// </summary>
        public IServerResponseBase DeleteFinalManyOrganizations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds OrganizationCmd.DeleteFinalCmd with the current UACConfig and the
            // helper's data and database action.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyOrganizations),
                (p, db) => new Database.Commands.OrganizationCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyOrganizations(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteOrganization(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Undelete of an organization.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteOrganization(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // OrganizationCmd.UndeleteCmd from the final-delete payload.
            Database.Commands.OrganizationCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.OrganizationCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteOrganization",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteOrganization(IClientRequest<IEntityDeleteFinalData> deleteData)
        #endregion Public methods Organization


        // ********************************************************************
        // Public methods Person
        // ********************************************************************
        #region Public methods Person
        #region IServerResponse<IEntityCreatedData> NewPerson(IClientRequest<IPersonNewData> personNewData)
        public IServerResponse<IEntityCreatedData> NewPerson(IClientRequest<IPersonNewData> personNewData)
        {
            // PersonCmd.CreateCmd from IPersonNewData.
            Database.Commands.PersonCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                personNewData.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns the created-entity data.
            return ExecuteDbActionEntityCreate<IPersonNewData>(
                "NewPerson",
                personNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewPerson(IClientRequest<IPersonNewData> personNewData)
        #region public IServerResponseBase UpdatePerson(IClientRequest<IPersonUpdateData> personUpdateData)
        /// <summary>
        /// Updates the person record itself.
        /// </summary>
        public IServerResponseBase UpdatePerson(IClientRequest<IPersonUpdateData> personUpdateData)
        {
            // PersonCmd.UpdateCmd.
            Database.Commands.PersonCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                personUpdateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IPersonUpdateData>(
                "UpdatePerson",
                personUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdatePerson(IClientRequest<IPersonUpdateData> personUpdateData)
        #region public IServerResponse DeletePerson(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of a person through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeletePerson(IClientRequest<IEntityDeleteData> deleteData)
        {
            // PersonCmd.DeleteCmd.
            Database.Commands.PersonCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeletePerson",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse DeletePerson(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalPerson(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Final delete of one person.
        /// </summary>
        public IServerResponseBase DeleteFinalPerson(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // Same class as the bulk factory below.
            Database.Commands.PersonCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalPerson",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalPerson(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyPersons(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of persons.
        /// </summary>
        public IServerResponseBase DeleteFinalManyPersons(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds PersonCmd.DeleteFinalCmd, matching DeleteFinalPerson.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyPersons),
                (p, db) => new Database.Commands.PersonCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyPersons(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeletePerson(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Undelete of a person.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeletePerson(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // PersonCmd.UndeleteCmd.
            Database.Commands.PersonCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.PersonCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeletePerson",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeletePerson(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region UpdatePersonAddOrganization(IClientRequest<IPersonAddOrganizationData> personOrgaRel)
        /// <summary>
        /// Adds an organization to a person from IPersonAddOrganizationData and reports the result
        /// as a created entity, although the method name begins with Update.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdatePersonAddOrganization(IClientRequest<IPersonAddOrganizationData> personOrgaRel)
        {
            // OrgaAddCmd is unqualified and distinct from PersonOrgRelationCmd.CreateCmd used by
            // NewPersonOrganizationRelation.
            OrgaAddCmd<IDocMgmtDbContainerDefault> cmd = new OrgaAddCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                personOrgaRel.Data,
                this.DatabaseAction
            );
            // The entity-create helper is used because the response carries IEntityCreatedData.
            return ExecuteDbActionEntityCreate<IPersonAddOrganizationData>(
                "UpdatePersonAddOrganization",
                personOrgaRel,
                cmd
            );
        }
        #endregion UpdatePersonAddOrganization(IClientRequest<IPersonAddOrganizationData> personOrgaRel)
        #region UpdatePersonRemoveOrganization(IClientRequest<IEntityDeleteData> personOrgaRel)
        /// <summary>
        /// Removal uses the generic IEntityDeleteData, the same payload shape as
        /// DeletePersonOrganizationRelation.
        /// </summary>
        public IServerResponseBase UpdatePersonRemoveOrganization(IClientRequest<IEntityDeleteData> personOrgaRel)
        {
            // OrgaRemoveCmd is built from the delete payload.
            OrgaRemoveCmd<IDocMgmtDbContainerDefault> cmd = new OrgaRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                personOrgaRel.Data,
                this.DatabaseAction
            );
            // Base response only; nothing about the removed link is returned.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdatePersonRemoveOrganization",
                personOrgaRel,
                cmd
            );
        }
        #endregion UpdatePersonRemoveOrganization(IClientRequest<IEntityDeleteData> personOrgaRel)
        #endregion Public methods Person


        // ********************************************************************
        // Public methods Document
        // ********************************************************************
        #region Public methods Document
        #region public IServerResponse<IEntityCreateManyData> CreateManyDocuments(IClientRequest<IDocumentCreateManyData> documentCreateManyData)
        public IServerResponse<IEntityCreateManyData> CreateManyDocuments(IClientRequest<IDocumentCreateManyData> documentCreateManyData)
        {
            // Documents are created only in bulk here: there is no single NewDocument method.
            // CreateManyCmd receives the whole IDocumentCreateManyData at once.
            CreateManyCmd<IDocMgmtDbContainerDefault> cmd = new CreateManyCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                documentCreateManyData.Data,
                this.DatabaseAction
            );
            // Goes through ExecuteDbAction, not the entity-create helper. The result type
            // IEntityCreateManyData is named explicitly as the second type argument.
            return ExecuteDbAction<IDocumentCreateManyData, IEntityCreateManyData>(
                "CreateManyDocuments",
                documentCreateManyData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreateManyData> CreateManyDocuments(IClientRequest<IDocumentCreateManyData> documentCreateManyData)
        #region public IServerResponseBase UpdateDocument(IClientRequest<IDocumentUpdateData> documentUpdateData)
        /// <summary>
        /// Single document update from IDocumentUpdateData.
        /// </summary>
        public IServerResponseBase UpdateDocument(IClientRequest<IDocumentUpdateData> documentUpdateData)
        {
            // DocumentCmd.UpdateCmd, qualified among the many UpdateCmd classes.
            Database.Commands.DocumentCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                documentUpdateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IDocumentUpdateData>(
                "UpdateDocument",
                documentUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocument(IClientRequest<IDocumentUpdateData> documentUpdateData)
        #region public IServerResponseBase UpdateManyDocuments(IClientRequest<IDocumentUpdateManyData> documentUpdateManyData)
        /// <summary>
        /// Batch update: one command over IDocumentUpdateManyData rather than a factory per entry.
        /// </summary>
        public IServerResponseBase UpdateManyDocuments(IClientRequest<IDocumentUpdateManyData> documentUpdateManyData)
        {
            // DocumentCmd.UpdateManyCmd, qualified because StorageLocationDirCmd also has an
            // UpdateManyCmd.
            Database.Commands.DocumentCmd.UpdateManyCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.UpdateManyCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                documentUpdateManyData.Data,
                this.DatabaseAction
            );
            // One response for the whole batch.
            return ExecuteDbAction<IDocumentUpdateManyData>(
                "UpdateManyDocuments",
                documentUpdateManyData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateManyDocuments(IClientRequest<IDocumentUpdateManyData> documentUpdateManyData)
        #region public IServerResponseBase DeleteDocument(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of a document through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteDocument(IClientRequest<IEntityDeleteData> deleteData)
        {
            // DocumentCmd.DeleteCmd.
            Database.Commands.DocumentCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteDocument",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteDocument(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalDocument(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Final delete of one document.
        /// </summary>
        public IServerResponseBase DeleteFinalDocument(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // Same class as the bulk factory in DeleteFinalManyDocuments.
            Database.Commands.DocumentCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalDocument",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalDocument(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyDocuments(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of documents.
        /// </summary>
        public IServerResponseBase DeleteFinalManyDocuments(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds DocumentCmd.DeleteFinalCmd from the helper's data and database
            // action.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyDocuments),
                (p, db) => new Database.Commands.DocumentCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyDocuments(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteDocument(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Undelete of a document; returns single created-entity data, unlike the many-result of
        /// CreateManyDocuments.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteDocument(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // DocumentCmd.UndeleteCmd.
            Database.Commands.DocumentCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteDocument",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteDocument(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentAddCategory(IClientRequest<IDocumentAddCategoryData> categoryData)
        /// <summary>
        /// Attaching a category to a document is reported as an entity creation, so the caller gets
        /// IEntityCreatedData back.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentAddCategory(IClientRequest<IDocumentAddCategoryData> categoryData)
        {
            // DocumentCmd.CategoryAddCmd is qualified because DocumentFilterCmd defines a
            // CategoryAddCmd too.
            Database.Commands.DocumentCmd.CategoryAddCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.CategoryAddCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                categoryData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentAddCategoryData.
            return ExecuteDbActionEntityCreate<IDocumentAddCategoryData>(
                "UpdateDocumentAddCategory",
                categoryData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentAddCategory(IClientRequest<IDocumentAddCategoryData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentRemoveCategory(IClientRequest<IEntityDeleteData> categoryData)
        /// <summary>
        /// Detaches a category using the generic delete payload.
        /// </summary>
        public IServerResponseBase UpdateDocumentRemoveCategory(IClientRequest<IEntityDeleteData> categoryData)
        {
            // DocumentCmd.CategoryRemoveCmd, qualified for the same reason as CategoryAddCmd.
            Database.Commands.DocumentCmd.CategoryRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.CategoryRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                categoryData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentRemoveCategory",
                categoryData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentRemoveCategory(IClientRequest<IEntityDeleteData> categoryData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentAddKeyWord(IClientRequest<IDocumentAddKeyWordData> keyWordData)
        /// <summary>
        /// Attaches a key word to a document and returns created-entity data.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentAddKeyWord(IClientRequest<IDocumentAddKeyWordData> keyWordData)
        {
            // KeyWordAddCmd needs no prefix; the filter-side command has the different name
            // KeyWordAdd.
            KeyWordAddCmd<IDocMgmtDbContainerDefault> cmd = new KeyWordAddCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                keyWordData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentAddKeyWordData.
            return ExecuteDbActionEntityCreate<IDocumentAddKeyWordData>(
                "UpdateDocumentAddKeyWord",
                keyWordData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentAddKeyWord(IClientRequest<IDocumentAddKeyWordData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentRemoveKeyWord(IClientRequest<IEntityDeleteData> userKeyWordData)
        /// <summary>
        /// Detaches a key word with IEntityDeleteData.
        /// </summary>
        public IServerResponseBase UpdateDocumentRemoveKeyWord(IClientRequest<IEntityDeleteData> keyWordData)
        {
            // DocumentCmd.KeyWordRemoveCmd, qualified because DocumentFilterCmd also has a
            // KeyWordRemoveCmd.
            Database.Commands.DocumentCmd.KeyWordRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.KeyWordRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                keyWordData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentRemoveKeyWord",
                keyWordData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentRemoveKeyWord(IClientRequest<IEntityDeleteData> userKeyWordData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentAddOrganization(IClientRequest<IDocumentAddOrganizationData> orgaData)
        /// <summary>
        /// Links an organization to a document and returns created-entity data.
        /// NewDocumentOrganizationRelation above builds a different command for a similar pairing.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentAddOrganization(IClientRequest<IDocumentAddOrganizationData> orgaData)
        {
            // OrganizationAddCmd is unqualified; the filter-side command is named OrganizationAdd.
            OrganizationAddCmd<IDocMgmtDbContainerDefault> cmd = new OrganizationAddCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                orgaData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentAddOrganizationData.
            return ExecuteDbActionEntityCreate<IDocumentAddOrganizationData>(
                "UpdateDocumentAddOrganization",
                orgaData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentAddOrganization(IClientRequest<IDocumentAddOrganizationData> orgaData)
        #region public IServerResponseBase UpdateDocumentRemoveOrganization(IClientRequest<IEntityDeleteData> orgData)
        /// <summary>
        /// Unlinks an organization from a document via IEntityDeleteData.
        /// </summary>
        public IServerResponseBase UpdateDocumentRemoveOrganization(IClientRequest<IEntityDeleteData> orgData)
        {
            // DocumentCmd.OrganizationRemoveCmd, qualified because DocumentFilterCmd has one too.
            Database.Commands.DocumentCmd.OrganizationRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.OrganizationRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                orgData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentRemoveOrganization",
                orgData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentRemoveOrganization(IClientRequest<IEntityDeleteData> orgaData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentAddPerson(IClientRequest<IDocumentAddPersonData> personData)
        /// <summary>
        /// Links a person to a document and returns created-entity data.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentAddPerson(IClientRequest<IDocumentAddPersonData> personData)
        {
            // PersonAddCmd is unqualified; the filter-side command is PersonAdd.
            PersonAddCmd<IDocMgmtDbContainerDefault> cmd = new PersonAddCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                personData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentAddPersonData.
            return ExecuteDbActionEntityCreate<IDocumentAddPersonData>(
                "UpdateDocumentAddPerson",
                personData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentAddPerson(IClientRequest<IDocumentAddPersonData> personData)
        #region public IServerResponseBase UpdateDocumentRemovePerson(IClientRequest<IEntityDeleteData> personData)
        /// <summary>
        /// Unlinks a person from a document via IEntityDeleteData.
        /// </summary>
        public IServerResponseBase UpdateDocumentRemovePerson(IClientRequest<IEntityDeleteData> personData)
        {
            // DocumentCmd.PersonRemoveCmd, qualified because DocumentFilterCmd has a
            // PersonRemoveCmd as well.
            Database.Commands.DocumentCmd.PersonRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentCmd.PersonRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                personData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentRemovePerson",
                personData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentRemovePerson(IClientRequest<IEntityDeleteData> personaData)
        #endregion Public methods Document


        // ********************************************************************
        // Public methods Category
        // ********************************************************************
        #region Public methods Category
        #region IServerResponse<IEntityCreatedData> NewCategory(IClientRequest<ICategoryNewData> categoryNewData)
        public IServerResponse<IEntityCreatedData> NewCategory(IClientRequest<ICategoryNewData> categoryNewData)
        {
            // CategoryCmd.CreateCmd from ICategoryNewData.
            Database.Commands.CategoryCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CategoryCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                categoryNewData.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns IEntityCreatedData for the new category.
            return ExecuteDbActionEntityCreate<ICategoryNewData>(
                "NewCategory",
                categoryNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewCategory(IClientRequest<ICategoryNewData> userTreeNodeNewData)
        #region public IServerResponseBase UpdateCategory(IClientRequest<ICategoryUpdateData> categoryUpdateData)
        /// <summary>
        /// Updates category fields. Parent/child placement has its own method below with a separate
        /// payload type.
        /// </summary>
        public IServerResponseBase UpdateCategory(IClientRequest<ICategoryUpdateData> categoryUpdateData)
        {
            // CategoryCmd.UpdateCmd.
            Database.Commands.CategoryCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CategoryCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                categoryUpdateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<ICategoryUpdateData>(
                "UpdateCategory",
                categoryUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateCategory(IClientRequest<ICategoryUpdateData> categoryUpdateData)
        #region public IServerResponseBase UpdateCategoryParentChild(IClientRequest<ICategoryParentChildUpdateData> categoryUpdateData)
        /// <summary>
        /// Changes the parent/child placement of categories from ICategoryParentChildUpdateData.
        /// </summary>
        public IServerResponseBase UpdateCategoryParentChild(IClientRequest<ICategoryParentChildUpdateData> categoryUpdateData)
        {
            // UpdateParentChildCmd is unqualified and unique among the imports.
            UpdateParentChildCmd<IDocMgmtDbContainerDefault> cmd = new UpdateParentChildCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                categoryUpdateData.Data,
                this.DatabaseAction
            );
            // The payload type argument is ICategoryParentChildUpdateData, distinct from the plain
            // category update above.
            return ExecuteDbAction<ICategoryParentChildUpdateData>(
                "UpdateCategory",
                categoryUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateCategoryParentChild(IClientRequest<ICategoryParentChildUpdateData> categoryUpdateData)
        #region public IServerResponseBase DeleteCategory(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of a category through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteCategory(IClientRequest<IEntityDeleteData> deleteData)
        {
            // CategoryCmd.DeleteCmd.
            Database.Commands.CategoryCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CategoryCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteCategory",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteCategory(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one category.
        /// </summary>
        public IServerResponseBase DeleteFinalCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Same class as the bulk factory in DeleteFinalManyCategories.
            Database.Commands.CategoryCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CategoryCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalCategory",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #region public IServerResponseBase DeleteFinalManyCategories(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of categories.
        /// </summary>
        public IServerResponseBase DeleteFinalManyCategories(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds CategoryCmd.DeleteFinalCmd from the data and database action
            // passed in by the helper.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyCategories),
                (p, db) => new Database.Commands.CategoryCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyCategories(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of a category.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // CategoryCmd.UndeleteCmd.
            Database.Commands.CategoryCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.CategoryCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteCategory",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods Category


        // ********************************************************************
        // Public methods FileType
        // ********************************************************************
        #region Public methods FileType
        #region IServerResponse<IEntityCreatedData> NewFileType(IClientRequest<IFileTypeNewData> fileTypeNewData)
        public IServerResponse<IEntityCreatedData> NewFileType(IClientRequest<IFileTypeNewData> fileTypeNewData)
        {
            // FileTypeCmd.CreateCmd from IFileTypeNewData.
            Database.Commands.FileTypeCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.FileTypeCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                fileTypeNewData.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns the created file type's data.
            return ExecuteDbActionEntityCreate<IFileTypeNewData>(
                "NewFileType",
                fileTypeNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewFileType(IClientRequest<IFileTypeNewData> fileTypeNewData)
        #region public IServerResponseBase UpdateFileType(IClientRequest<IFileTypeUpdateData> fileTypeUpdateData)
        /// <summary>
        /// Updates one file type.
        /// </summary>
        public IServerResponseBase UpdateFileType(IClientRequest<IFileTypeUpdateData> fileTypeUpdateData)
        {
            // FileTypeCmd.UpdateCmd.
            Database.Commands.FileTypeCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.FileTypeCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                fileTypeUpdateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IFileTypeUpdateData>(
                "UpdateFileType",
                fileTypeUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateFileType(IClientRequest<IFileTypeUpdateData> fileTypeUpdateData)
        #region public IServerResponseBase DeleteFileType(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of a file type through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteFileType(IClientRequest<IEntityDeleteData> deleteData)
        {
            // FileTypeCmd.DeleteCmd.
            Database.Commands.FileTypeCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.FileTypeCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteFileType",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFileType(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalFileType(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one file type.
        /// </summary>
        public IServerResponseBase DeleteFinalFileType(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Same class as the bulk factory below.
            Database.Commands.FileTypeCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.FileTypeCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalFileType",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalFileType(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyFileTypes(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of file types.
        /// </summary>
        public IServerResponseBase DeleteFinalManyFileTypes(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds FileTypeCmd.DeleteFinalCmd, the class DeleteFinalFileType builds
            // for a single entry.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyEntities),
                (p, db) => new Database.Commands.FileTypeCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyFileTypes(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteFileType(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of a file type.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteFileType(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // FileTypeCmd.UndeleteCmd.
            Database.Commands.FileTypeCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.FileTypeCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteFileType",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteFileType(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods FileType


        // ********************************************************************
        // Public methods KeyWord
        // ********************************************************************
        #region Public methods KeyWord
        #region IServerResponse<IEntityCreatedData> NewKeyWord(IClientRequest<IKeyWordNewData> keyWordNewData)
        public IServerResponse<IEntityCreatedData> NewKeyWord(IClientRequest<IKeyWordNewData> keyWordNewData)
        {
            // KeyWordCmd.CreateCmd from IKeyWordNewData. Key words created here are what the
            // document and filter add methods attach.
            Database.Commands.KeyWordCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.KeyWordCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                keyWordNewData.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns the new key word's data.
            return ExecuteDbActionEntityCreate<IKeyWordNewData>(
                "NewKeyWord",
                keyWordNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewKeyWord(IClientRequest<IKeyWordNewData> keyWordNewData)
        #region public IServerResponseBase UpdateKeyWord(IClientRequest<IKeyWordUpdateData> keyWordUpdateData)
        /// <summary>
        /// Updates one key word.
        /// </summary>
        public IServerResponseBase UpdateKeyWord(IClientRequest<IKeyWordUpdateData> keyWordUpdateData)
        {
            // KeyWordCmd.UpdateCmd.
            Database.Commands.KeyWordCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.KeyWordCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                keyWordUpdateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IKeyWordUpdateData>(
                "UpdateKeyWord",
                keyWordUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateKeyWord(IClientRequest<IKeyWordUpdateData> keyWordUpdateData)
        #region public IServerResponseBase DeleteKeyWord(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of a key word through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteKeyWord(IClientRequest<IEntityDeleteData> deleteData)
        {
            // KeyWordCmd.DeleteCmd.
            Database.Commands.KeyWordCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.KeyWordCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteKeyWord",
                deleteData,
                cmd
            );
        }
        #endregion IServerResponseBase DeleteKeyWord(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalKeyWord(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Final delete of one key word.
        /// </summary>
        public IServerResponseBase DeleteFinalKeyWord(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // Same class as the bulk factory below.
            Database.Commands.KeyWordCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.KeyWordCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalKeyWord",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalKeyWord(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyKeyWords(IClientRequest<IEntityDeleteManyData> deleteMayData)
        /// <summary>
        /// Bulk final delete of key words; the parameter name deleteMayData is used as it stands.
        /// </summary>
        public IServerResponseBase DeleteFinalManyKeyWords(IClientRequest<IEntityDeleteManyData> deleteMayData)
        {
            // The factory builds KeyWordCmd.DeleteFinalCmd from helper-supplied data and database
            // action.
            return this.DeleteFinalManyEntities(
                deleteMayData,
                nameof(DeleteFinalManyKeyWords),
                (p, db) => new Database.Commands.KeyWordCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyKeyWords(IClientRequest<IEntityDeleteManyData> deleteMayData)
        #region public IServerResponse<IEntityCreatedData> UndeleteKeyWord(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        /// <summary>
        /// Undelete of a key word.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteKeyWord(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        {
            // KeyWordCmd.UndeleteCmd.
            Database.Commands.KeyWordCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.KeyWordCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteFinalData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteKeyWord",
                deleteFinalData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteKeyWord(IClientRequest<IEntityDeleteFinalData> deleteFinalData)
        #endregion Public methods KeyWord


        // ********************************************************************
        // Public methods DocumentFilter
        // ********************************************************************
        #region Public methods DocumentFilter
        #region IServerResponse<IEntityCreatedData> NewDocumentFilter(IClientRequest<IDocumentFilterNewData> docFilterNewData)
        public IServerResponse<IEntityCreatedData> NewDocumentFilter(IClientRequest<IDocumentFilterNewData> docFilterNewData)
        {
            // DocumentFilterCmd.CreateCmd from IDocumentFilterNewData. The filter's criteria are
            // then attached one at a time through the Add methods below.
            Database.Commands.DocumentFilterCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                docFilterNewData.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns the new filter's data.
            return ExecuteDbActionEntityCreate<IDocumentFilterNewData>(
                "NewDocumentFilter",
                docFilterNewData,
                cmd
            );
        }
        #endregion IServerResponse<IEntityCreatedData> NewDocumentFilter(IClientRequest<IDocumentFilterNewData> docFilterNewData)
        #region public IServerResponseBase UpdateDocumentFilter(IClientRequest<IDocumentFilterUpdateData> docFilterUpdateData)
        /// <summary>
        /// Updates the filter record; its attached criteria change only through the Add and Remove
        /// methods.
        /// </summary>
        public IServerResponseBase UpdateDocumentFilter(IClientRequest<IDocumentFilterUpdateData> docFilterUpdateData)
        {
            // DocumentFilterCmd.UpdateCmd.
            Database.Commands.DocumentFilterCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                docFilterUpdateData.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IDocumentFilterUpdateData>(
                "UpdateDocumentFilter",
                docFilterUpdateData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentFilter(IClientRequest<IDocumentFilterUpdateData> docFilterUpdateData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddCategory(IClientRequest<IDocumentFilterAddCategoryData> categoryData)
        /// <summary>
        /// Attaches a category to a filter and returns created-entity data, like the document-side
        /// category add.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddCategory(IClientRequest<IDocumentFilterAddCategoryData> categoryData)
        {
            // DocumentFilterCmd.CategoryAddCmd, qualified to separate it from
            // DocumentCmd.CategoryAddCmd.
            Database.Commands.DocumentFilterCmd.CategoryAddCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.CategoryAddCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                categoryData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentFilterAddCategoryData.
            return ExecuteDbActionEntityCreate<IDocumentFilterAddCategoryData>(
                "UpdateDocumentFilterAddCategory",
                categoryData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddCategory(IClientRequest<IEntityUpdateData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentFilterRemoveCategory(IClientRequest<IEntityDeleteData> categoryData)
        /// <summary>
        /// Detaches a category from a filter via IEntityDeleteData.
        /// </summary>
        public IServerResponseBase UpdateDocumentFilterRemoveCategory(IClientRequest<IEntityDeleteData> categoryData)
        {
            // DocumentFilterCmd.CategoryRemoveCmd.
            Database.Commands.DocumentFilterCmd.CategoryRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.CategoryRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                categoryData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentFilterRemoveCategory",
                categoryData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentFilterRemoveCategory(IClientRequest<IEntityDeleteData> categoryData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddFileType(IClientRequest<IDocumentFilterAddFileTypeData> fileTypeData)
        /// <summary>
        /// Attaches a file type to a filter; documents have no matching file type add in this
        /// class.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddFileType(IClientRequest<IDocumentFilterAddFileTypeData> fileTypeData)
        {
            // FileTypeAddCmd is unqualified and unique among the imports.
            FileTypeAddCmd<IDocMgmtDbContainerDefault> cmd = new FileTypeAddCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                fileTypeData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentFilterAddFileTypeData.
            return ExecuteDbActionEntityCreate<IDocumentFilterAddFileTypeData>(
                "UpdateDocumentFilterAddFileType",
                fileTypeData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddFileType(IClientRequest<IEntityCreateData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentFilterRemoveFileType(IClientRequest<IEntityDeleteData> fileTypeData)
        /// <summary>
        /// Detaches a file type from a filter.
        /// </summary>
        public IServerResponseBase UpdateDocumentFilterRemoveFileType(IClientRequest<IEntityDeleteData> fileTypeData)
        {
            // FileTypeRemoveCmd is unqualified, like its add counterpart.
            FileTypeRemoveCmd<IDocMgmtDbContainerDefault> cmd = new FileTypeRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                fileTypeData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentFilterRemoveFileType",
                fileTypeData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentFilterRemoveFileType(IClientRequest<IEntityDeleteData> fileTypeData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKeyWord(IClientRequest<IDocumentFilterAddKeyWordData> keyWordData)
        /// <summary>
        /// Attaches a key word to a filter.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKeyWord(IClientRequest<IDocumentFilterAddKeyWordData> keyWordData)
        {
            // The filter-side command is named KeyWordAdd, without the Cmd suffix, which keeps it
            // apart from the document-side KeyWordAddCmd.
            KeyWordAdd<IDocMgmtDbContainerDefault> cmd = new KeyWordAdd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                keyWordData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentFilterAddKeyWordData.
            return ExecuteDbActionEntityCreate<IDocumentFilterAddKeyWordData>(
                "UpdateDocumentFilterAddKeyWord",
                keyWordData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKeyWord(IClientRequest<IEntityUpdateData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentFilterRemoveKeyWord(IClientRequest<IEntityDeleteData> keyWordData)
        /// <summary>
        /// Detaches a key word from a filter.
        /// </summary>
        public IServerResponseBase UpdateDocumentFilterRemoveKeyWord(IClientRequest<IEntityDeleteData> keyWordData)
        {
            // DocumentFilterCmd.KeyWordRemoveCmd, qualified against DocumentCmd.KeyWordRemoveCmd.
            Database.Commands.DocumentFilterCmd.KeyWordRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.KeyWordRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                keyWordData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentFilterRemoveKeyWord",
                keyWordData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentFilterRemoveKeyWord(IClientRequest<IEntityDeleteData> keyWordData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKind(IClientRequest<IDocumentFilterAddKindData> kindData)
        /// <summary>
        /// Attaches a document kind to a filter; kinds come from NewDocumentKind above.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKind(IClientRequest<IDocumentFilterAddKindData> kindData)
        {
            // KindAdd has no Cmd suffix and is unqualified.
            KindAdd<IDocMgmtDbContainerDefault> cmd = new KindAdd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                kindData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentFilterAddKindData.
            return ExecuteDbActionEntityCreate<IDocumentFilterAddKindData>(
                "UpdateDocumentFilterAddKind",
                kindData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKind(IClientRequest<IEntityUpdateData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentFilterRemoveKind(IClientRequest<IEntityDeleteData> kindData)
        /// <summary>
        /// Detaches a document kind from a filter.
        /// </summary>
        public IServerResponseBase UpdateDocumentFilterRemoveKind(IClientRequest<IEntityDeleteData> kindData)
        {
            // KindRemove is the matching unqualified command.
            KindRemove<IDocMgmtDbContainerDefault> cmd = new KindRemove<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                kindData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentFilterRemoveKind",
                kindData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentFilterRemoveKind(IClientRequest<IEntityDeleteData> kindData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddOrganization(IClientRequest<IDocumentFilterAddOrganizationData> orgaData)
        /// <summary>
        /// Attaches an organization to a filter.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddOrganization(IClientRequest<IDocumentFilterAddOrganizationData> orgData)
        {
            // OrganizationAdd, the filter-side counterpart of the document-side
            // OrganizationAddCmd.
            OrganizationAdd<IDocMgmtDbContainerDefault> cmd = new OrganizationAdd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                orgData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentFilterAddOrganizationData.
            return ExecuteDbActionEntityCreate<IDocumentFilterAddOrganizationData>(
                "UpdateDocumentFilterAddOrganization",
                orgData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddOrganization(IClientRequest<IEntityUpdateData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentFilterRemoveOrganization(IClientRequest<IEntityDeleteData> orgData)
        /// <summary>
        /// Detaches an organization from a filter.
        /// </summary>
        public IServerResponseBase UpdateDocumentFilterRemoveOrganization(IClientRequest<IEntityDeleteData> orgData)
        {
            // DocumentFilterCmd.OrganizationRemoveCmd, qualified against the document-side class.
            Database.Commands.DocumentFilterCmd.OrganizationRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.OrganizationRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                orgData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentFilterRemoveOrganization",
                orgData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentFilterRemoveOrganization(IClientRequest<IEntityDeleteData> orgaData)
        #region public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddPerson(IClientRequest<IDocumentFilterAddPersonData> persData)
        /// <summary>
        /// Attaches a person to a filter.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddPerson(IClientRequest<IDocumentFilterAddPersonData> persData)
        {
            // PersonAdd, the filter-side counterpart of the document-side PersonAddCmd.
            PersonAdd<IDocMgmtDbContainerDefault> cmd = new PersonAdd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                persData.Data,
                this.DatabaseAction
            );
            // Entity-create helper typed on IDocumentFilterAddPersonData.
            return ExecuteDbActionEntityCreate<IDocumentFilterAddPersonData>(
                "UpdateDocumentFilterAddPerson",
                persData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddPerson(IClientRequest<IEntityUpdateData> userKeyWordData)
        #region public IServerResponseBase UpdateDocumentFilterRemovePerson(IClientRequest<IEntityDeleteData> personData)
        /// <summary>
        /// Detaches a person from a filter.
        /// </summary>
        public IServerResponseBase UpdateDocumentFilterRemovePerson(IClientRequest<IEntityDeleteData> persData)
        {
            // DocumentFilterCmd.PersonRemoveCmd, qualified against DocumentCmd.PersonRemoveCmd.
            Database.Commands.DocumentFilterCmd.PersonRemoveCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.PersonRemoveCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                persData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "UpdateDocumentFilterRemovePerson",
                persData,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocumentFilterRemovePerson(IClientRequest<IEntityDeleteData> personaData)
        #region public IServerResponseBase DeleteDocumentFilter(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete of a filter through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteDocumentFilter(IClientRequest<IEntityDeleteData> deleteData)
        {
            // DocumentFilterCmd.DeleteCmd.
            Database.Commands.DocumentFilterCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteDocumentFilter",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteDocumentFilter(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Final delete of one filter.
        /// </summary>
        public IServerResponseBase DeleteFinalDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // Same class as the bulk factory below.
            Database.Commands.DocumentFilterCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalDocumentFilter",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyDocumentFilters(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of filters.
        /// </summary>
        public IServerResponseBase DeleteFinalManyDocumentFilters(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds DocumentFilterCmd.DeleteFinalCmd from the helper's data and
            // database action.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyDocumentFilters),
                (p, db) => new Database.Commands.DocumentFilterCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    p,
                    db
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyDocumentFilters(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Undelete of a filter.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // DocumentFilterCmd.UndeleteCmd.
            Database.Commands.DocumentFilterCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocumentFilterCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteDocumentFilter",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData)
        #endregion Public methods DocumentFilter


        // ********************************************************************
        // Public methods DocPropDetDateTime
        // ********************************************************************
        #region Public methods DocPropDetDateTime
        #region public IServerResponse<IEntityCreatedData> NewDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeNewData> docPropDetDateTime)
        public IServerResponse<IEntityCreatedData> NewDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeNewData> docPropDetDateTime)
        {
            // The commands come from the namespace DocPropDetDataTimeCmd, spelled as it stands,
            // while methods and payloads use DocPropDetDateTime.
            Database.Commands.DocPropDetDataTimeCmd.CreateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocPropDetDataTimeCmd.CreateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                docPropDetDateTime.Data,
                this.DatabaseAction
            );
            // The entity-create helper returns the new record's data.
            return ExecuteDbActionEntityCreate<IDocPropDetDateTimeNewData>(
                "NewDocPropDetDateTime",
                docPropDetDateTime,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> NewDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeNewData> docPropDetDateTime)
        #region public IServerResponseBase UpdateDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeUpdateData> docPropDetDateTime)
        /// <summary>
        /// Updates one DocPropDetDateTime record.
        /// </summary>
        public IServerResponseBase UpdateDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeUpdateData> docPropDetDateTime)
        {
            // DocPropDetDataTimeCmd.UpdateCmd.
            Database.Commands.DocPropDetDataTimeCmd.UpdateCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocPropDetDataTimeCmd.UpdateCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                docPropDetDateTime.Data,
                this.DatabaseAction
            );
            // Base response without payload.
            return ExecuteDbAction<IDocPropDetDateTimeUpdateData>(
                "UpdateDocPropDetDateTime",
                docPropDetDateTime,
                cmd
            );
        }
        #endregion public IServerResponseBase UpdateDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeUpdateData> docPropDetDateTime)
        #region public IServerResponseBase DeleteDocPropDetDateTime(IClientRequest<IEntityDeleteData> deleteData)
        /// <summary>
        /// Delete through IEntityDeleteData.
        /// </summary>
        public IServerResponseBase DeleteDocPropDetDateTime(IClientRequest<IEntityDeleteData> deleteData)
        {
            // DocPropDetDataTimeCmd.DeleteCmd.
            Database.Commands.DocPropDetDataTimeCmd.DeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocPropDetDataTimeCmd.DeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Base response only.
            return ExecuteDbAction<IEntityDeleteData>(
                "DeleteDocPropDetDateTime",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteDocPropDetDateTime(IClientRequest<IEntityDeleteData> deleteData)
        #region public IServerResponseBase DeleteFinalDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Final delete of one DocPropDetDateTime record.
        /// </summary>
        public IServerResponseBase DeleteFinalDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // Same command class as the bulk factory below.
            Database.Commands.DocPropDetDataTimeCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocPropDetDataTimeCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Payload type IEntityDeleteFinalData.
            return ExecuteDbAction<IEntityDeleteFinalData>(
                "DeleteFinalDocPropDetDateTime",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponseBase DeleteFinalDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData)
        #region public IServerResponseBase DeleteFinalManyDocPropDetDateTimes(IClientRequest<IEntityDeleteManyData> deleteManyData)
        /// <summary>
        /// Bulk final delete of DocPropDetDateTime records.
        /// </summary>
        public IServerResponseBase DeleteFinalManyDocPropDetDateTimes(IClientRequest<IEntityDeleteManyData> deleteManyData)
        {
            // The factory builds DocPropDetDataTimeCmd.DeleteFinalCmd, the class
            // DeleteFinalDocPropDetDateTime uses for a single record.
            return this.DeleteFinalManyEntities(
                deleteManyData,
                nameof(DeleteFinalManyDocPropDetDateTimes),
                (data, db) => new Database.Commands.DocPropDetDataTimeCmd.DeleteFinalCmd<IDocMgmtDbContainerDefault>(
                    this.UACConfig,
                    data,
                    this.DatabaseAction
                )
            );
        }
        #endregion public IServerResponseBase DeleteFinalManyDocPropDetDateTimes(IClientRequest<IEntityDeleteManyData> deleteManyData)
        #region public IServerResponse<IEntityCreatedData> UndeleteDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData)
        /// <summary>
        /// Undelete of a DocPropDetDateTime record.
        /// </summary>
        public IServerResponse<IEntityCreatedData> UndeleteDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData)
        {
            // DocPropDetDataTimeCmd.UndeleteCmd.
            Database.Commands.DocPropDetDataTimeCmd.UndeleteCmd<IDocMgmtDbContainerDefault> cmd = new Database.Commands.DocPropDetDataTimeCmd.UndeleteCmd<IDocMgmtDbContainerDefault>(
                this.UACConfig,
                deleteData.Data,
                this.DatabaseAction
            );
            // Entity-create helper response, the same shape as NewDocPropDetDateTime.
            return ExecuteDbActionEntityCreate<IEntityDeleteFinalData>(
                "UndeleteDocPropDetDateTime",
                deleteData,
                cmd
            );
        }
        #endregion public IServerResponse<IEntityCreatedData> UndeleteDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData)
        #endregion Public methods DocPropDetDateTime
    }
}
