/*
 * Declares the synchronous server interface for document management. It covers file system
 * browsing, storage locations with their directories and files, and a block of create, change,
 * delete and undelete calls for each entity type and each relation between them. Each method takes
 * one client request typed by its payload and returns either a response carrying data or a bare
 * IServerResponseBase. The blocks repeat one lifecycle. New returns IEntityCreatedData, and Update
 * and Delete return no data. DeleteFinal and DeleteFinalMany take final or many delete data, and
 * Undelete takes the same final delete data and returns created data again. Unlike the client
 * session service, nothing here returns a Task.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Service of the document management server. Every method takes the request of the client
    /// (event, session and data) and answers with a response; a refused or failed call comes back
    /// as a failed response with a user message, not as an exception.
    /// </summary>
    public interface IDocumentManagementService
    {
        // FileSystem
        IServerResponse<IFileSystemDriveList> GetDrives(IClientRequestBase request);
        /// <summary>
        /// Takes the parent directory as path info and returns its subdirectories; GetFiles below
        /// takes the same request type, so listing both the directories and the files of one level
        /// takes two calls with the same request.
        /// </summary>
        IServerResponse<IFileSystemDirectoryList> GetDirectories(IClientRequest<IFileSystemPathInfo> parentDirectory);
        IServerResponse<IFileSystemFileList> GetFiles(IClientRequest<IFileSystemPathInfo> parentDirectory);
        /// <summary>
        /// The answer is an IDataBool inside the response, so a failed call and a missing directory
        /// are told apart by the response state, not by the bool alone.
        /// </summary>
        IServerResponse<IDataBool> ExistsDirectory(IClientRequest<IFileSystemPathInfo> directoryPath);
        IServerResponse<IDataBool> ExistsFile(IClientRequest<IFileSystemPathInfo> filePath);

        // CommunicationChannel
        IServerResponse<IEntityCreatedData> NewCommunicationChannel(IClientRequest<ICommunicationChannelNewData> channelNewData);
        /// <summary>
        /// CommunicationChannel is the only block with a New call that has no DeleteFinal,
        /// DeleteFinalMany or Undelete call.
        /// </summary>
        IServerResponseBase UpdateCommunicationChannel(IClientRequest<ICommunicationChannelUpdateData> channelUpdateData);
        /// <summary>
        /// Update and Delete return IServerResponseBase, so the caller learns only success or
        /// failure; every Delete call and every Remove call in this interface takes the same
        /// IEntityDeleteData.
        /// </summary>
        IServerResponseBase DeleteCommunicationChannel(IClientRequest<IEntityDeleteData> deleteData);

        // StorageLocation
        IServerResponse<IEntityCreatedData> NewStorageLocation(IClientRequest<IStorageLocationNewData> storageLocationNewData);
        /// <summary>
        /// The only call here whose request is a bare IDataLong; it returns the info of one storage
        /// location rather than created or changed entity data.
        /// </summary>
        IServerResponse<IStorageLocationInfo> GetStorageLocationInfo(IClientRequest<IDataLong> storageLocationData);
        IServerResponseBase UpdateStorageLocation(IClientRequest<IStorageLocationUpdateData> storageLocationUpdateData);
        IServerResponseBase DeleteStorageLocation(IClientRequest<IEntityDeleteData> deleteData);
        /// <summary>
        /// Takes a storage location reference rather than IStorageLocationUpdateData like
        /// UpdateStorageLocation above, and returns no data.
        /// </summary>
        IServerResponseBase UpdateStorageLocationFromFileSystem(IClientRequest<IStorageLocationRefData> storageLocation);
        /// <summary>
        /// Returns a dedicated evaluation result instead of IServerResponseBase, so the outcome
        /// comes back as data and not only as success or failure.
        /// </summary>
        IServerResponse<IStorageLocationEvalResultData> EvaluateStorageLocation(IClientRequest<IStorageLocationEvalRequestData> filesData);
        /// <summary>
        /// The match query and UpdateStorageLocationChangeDirectory take the same
        /// IStorageLocationNewDirectoryData, so a request built for the query has the type the
        /// change call expects.
        /// </summary>
        IServerResponse<IStorageLocationFileSystemMatchResultData> GetStorageLocationFileSystemMatches(IClientRequest<IStorageLocationNewDirectoryData> request);
        IServerResponseBase UpdateStorageLocationChangeDirectory(IClientRequest<IStorageLocationNewDirectoryData> request);
        /// <summary>
        /// DeleteFinal takes IEntityDeleteFinalData and DeleteFinalMany takes
        /// IEntityDeleteManyData; this pair appears in every entity block below except
        /// CommunicationChannel.
        /// </summary>
        IServerResponseBase DeleteFinalStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData);
        IServerResponseBase DeleteFinalManyStorageLocations(IClientRequest<IEntityDeleteManyData> deleteManyData);
        /// <summary>
        /// Takes the same IEntityDeleteFinalData as DeleteFinal but answers with
        /// IEntityCreatedData, the type New returns, so the caller gets created-entity data back
        /// from it as from New.
        /// </summary>
        IServerResponse<IEntityCreatedData> UndeleteStorageLocation(IClientRequest<IEntityDeleteFinalData> deleteData);

        // StorageLocationDirectory
        IServerResponseBase UpdateStorageLocationDirectory(IClientRequest<IStorageLocationDirectoryUpdateData> storLocDirUpdate);
        /// <summary>
        /// Batch form of UpdateStorageLocationDirectory with its own many-data type; both return no
        /// data.
        /// </summary>
        IServerResponseBase UpdateManyStorageLocationDirectories(IClientRequest<IStorageLocationDirectoryUpdateManyData> updateManyData);
        /// <summary>
        /// The evaluation part of a directory is updated through its own call and data type, apart
        /// from UpdateStorageLocationDirectory.
        /// </summary>
        IServerResponseBase UpdateStorageLocationDirectoryEval(IClientRequest<IStorageLocationDirectoryEvaluationUpdateData> storLocDirEvalUpdate);
        /// <summary>
        /// Exclude and Include take the same IEntityUpdateData, so only the chosen method decides
        /// the direction; the file block below uses the same pair for files.
        /// </summary>
        IServerResponseBase ExcludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState);
        IServerResponseBase IncludeStorageLocationDirectory(IClientRequest<IEntityUpdateData> storLocDirUpdateState);
        /// <summary>
        /// Request and response of this existence check have their own types, unlike
        /// ExistsDirectory, which takes a path and answers with a bool.
        /// </summary>
        IServerResponse<IDirectoryExistenceResponseData> CheckExistStorageLocationDirectory(IClientRequest<IDirectoryExistenceRequestData> requestData);
        /// <summary>
        /// Candidate query for an orphan directory; CorrectStorageLocationOrpanDirectory takes its
        /// own correction data and returns no data.
        /// </summary>
        IServerResponse<IOrphanDirectoryCandidatesData> GetOrphanStorageLocationDirectoryCandidates(IClientRequest<IOrphanDirectoryRequestData> requestData);
        IServerResponseBase CorrectStorageLocationOrpanDirectory(IClientRequest<IOrphanDirectoryCorrectData> requestData);

        // StorageLocationFile
        IServerResponseBase ExcludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData);
        IServerResponseBase IncludeStorageLocationFile(IClientRequest<IEntityUpdateData> storLocFileUpdateData);
        /// <summary>
        /// This query and GetOrphanFileCandidatesSameDir have identical request and result types
        /// and differ only by method; correction goes through CorrectStorageLocationOrphanFile with
        /// its own data type.
        /// </summary>
        IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameName(IClientRequest<IOrphanFileRequestData> requestData);
        IServerResponse<IOrphanFileCandidatesData> GetOrphanFileCandidatesSameDir(IClientRequest<IOrphanFileRequestData> requestData);
        /// <summary>
        /// Returns no data, so the caller learns only whether the correction succeeded.
        /// </summary>
        IServerResponseBase CorrectStorageLocationOrphanFile(IClientRequest<IOrphanFileCorrectData> requestData);

        // DocumentKind
        IServerResponse<IEntityCreatedData> NewDocumentKind(IClientRequest<IDocumentKindNewData> docCatNewData);
        IServerResponseBase UpdateDocumentKind(IClientRequest<IDocumentKindUpdateData> docCatUpdateData);
        IServerResponseBase DeleteDocumentKind(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData);
        IServerResponseBase DeleteFinalManyDocumentKinds(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeleteDocumentKind(IClientRequest<IEntityDeleteFinalData> deleteData);

        // DocumentOrganizationRelation
        IServerResponse<IEntityCreatedData> NewDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationNewData> newData);
        IServerResponseBase UpdateDocumentOrganizationRelation(IClientRequest<IDocumentOrganizationRelationUpdateData> updateData);
        IServerResponseBase DeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyDocumentOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeleteDocumentOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // DocumentPersonRelation
        IServerResponse<IEntityCreatedData> NewDocumentPersonRelation(IClientRequest<IDocumentPersonRelationNewData> newData);
        IServerResponseBase UpdateDocumentPersonRelation(IClientRequest<IDocumentPersonRelationUpdateData> updateData);
        IServerResponseBase DeleteDocumentPersonRelation(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyDocumentPersonRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData);
        IServerResponse<IEntityCreatedData> UndeleteDocumentPersonRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // OrganizationChannelRelation
        IServerResponse<IEntityCreatedData> NewOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationNewData> newData);
        IServerResponseBase UpdateOrganizationCommunicationChannelRelation(IClientRequest<IOrganizationCommunicationChannelRelationUpdateData> updateData);
        IServerResponseBase DeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyOrganizationCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData);
        IServerResponse<IEntityCreatedData> UndeleteOrganizationCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // OrganizationLocationRelation
        IServerResponse<IEntityCreatedData> NewOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationNewData> newData);
        IServerResponseBase UpdateOrganizationLocationRelation(IClientRequest<IOrganizationLocationRelationUpdateData> updateData);
        IServerResponseBase DeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyOrganizationLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData);
        IServerResponse<IEntityCreatedData> UndeleteOrganizationLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // PersonChannelRelation
        IServerResponse<IEntityCreatedData> NewPersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationNewData> newData);
        IServerResponseBase UpdatePersonCommunicationChannelRelation(IClientRequest<IPersonCommunicationChannelRelationUpdateData> updateData);
        IServerResponseBase DeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalPersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyPersonCommunicationChannelRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData);
        IServerResponse<IEntityCreatedData> UndeletePersonCommunicationChannelRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // PersonLocationRelation
        IServerResponse<IEntityCreatedData> NewPersonLocationRelation(IClientRequest<IPersonLocationRelationNewData> newData);
        IServerResponseBase UpdatePersonLocationRelation(IClientRequest<IPersonLocationRelationUpdateData> updateData);
        IServerResponseBase DeletePersonLocationRelation(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalPersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyPersonLocationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData);
        IServerResponse<IEntityCreatedData> UndeletePersonLocationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // PersonOrganizationRelation
        IServerResponse<IEntityCreatedData> NewPersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationNewData> newData);
        IServerResponseBase UpdatePersonOrganizationRelation(IClientRequest<IPersonOrganizationRelationUpdateData> updateData);
        IServerResponseBase DeletePersonOrganizationRelation(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalPersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyPersonOrganizationRelations(IClientRequest<IEntityDeleteManyData> deleteFinalManyData);
        IServerResponse<IEntityCreatedData> UndeletePersonOrganizationRelation(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // Organization
        IServerResponse<IEntityCreatedData> NewOrganization(IClientRequest<IOrganizationNewData> organizationNewData);
        IServerResponseBase UpdateOrganization(IClientRequest<IOrganizationUpdateData> organizationUpdateData);
        IServerResponseBase DeleteOrganization(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalOrganization(IClientRequest<IEntityDeleteFinalData> deleteData);
        IServerResponseBase DeleteFinalManyOrganizations(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeleteOrganization(IClientRequest<IEntityDeleteFinalData> deleteData);

        // Person
        IServerResponse<IEntityCreatedData> NewPerson(IClientRequest<IPersonNewData> personNewData);
        IServerResponseBase UpdatePerson(IClientRequest<IPersonUpdateData> personUpdateData);
        IServerResponseBase DeletePerson(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalPerson(IClientRequest<IEntityDeleteFinalData> deleteData);
        IServerResponseBase DeleteFinalManyPersons(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeletePerson(IClientRequest<IEntityDeleteFinalData> deleteData);
        /// <summary>
        /// Add returns IEntityCreatedData like New; the matching remove call takes
        /// IEntityDeleteData, the same type as the Delete calls, and returns no data. The Document
        /// and DocumentFilter blocks repeat this add/remove pairing.
        /// </summary>
        IServerResponse<IEntityCreatedData> UpdatePersonAddOrganization(IClientRequest<IPersonAddOrganizationData> personOrgaRel);
        IServerResponseBase UpdatePersonRemoveOrganization(IClientRequest<IEntityDeleteData> personOrgaRel);

        // Document
        IServerResponse<IEntityCreateManyData> CreateManyDocuments(IClientRequest<IDocumentCreateManyData> documentCreateManyData);
        IServerResponseBase UpdateDocument(IClientRequest<IDocumentUpdateData> documentUpdateData);
        /// <summary>
        /// Batch update with its own many-data type, returning no data like UpdateDocument.
        /// </summary>
        IServerResponseBase UpdateManyDocuments(IClientRequest<IDocumentUpdateManyData> documentUpdateManyData);
        IServerResponseBase DeleteDocument(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalDocument(IClientRequest<IEntityDeleteFinalData> deleteData);
        IServerResponseBase DeleteFinalManyDocuments(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeleteDocument(IClientRequest<IEntityDeleteFinalData> deleteData);
        /// <summary>
        /// The four document Add calls differ only in their add data type; all four remove calls
        /// take IEntityDeleteData.
        /// </summary>
        IServerResponse<IEntityCreatedData> UpdateDocumentAddCategory(IClientRequest<IDocumentAddCategoryData> categoryData);
        IServerResponseBase UpdateDocumentRemoveCategory(IClientRequest<IEntityDeleteData> categoryData);
        IServerResponse<IEntityCreatedData> UpdateDocumentAddKeyWord(IClientRequest<IDocumentAddKeyWordData> keyWordData);
        IServerResponseBase UpdateDocumentRemoveKeyWord(IClientRequest<IEntityDeleteData> keyWordData);
        IServerResponse<IEntityCreatedData> UpdateDocumentAddOrganization(IClientRequest<IDocumentAddOrganizationData> orgaData);
        IServerResponseBase UpdateDocumentRemoveOrganization(IClientRequest<IEntityDeleteData> orgData);
        IServerResponse<IEntityCreatedData> UpdateDocumentAddPerson(IClientRequest<IDocumentAddPersonData> personData);
        IServerResponseBase UpdateDocumentRemovePerson(IClientRequest<IEntityDeleteData> personData);

        // Category
        IServerResponse<IEntityCreatedData> NewCategory(IClientRequest<ICategoryNewData> categoryNewData);
        IServerResponseBase UpdateCategory(IClientRequest<ICategoryUpdateData> categoryUpdateData);
        /// <summary>
        /// Parent-child changes of a category have their own call and data type, apart from
        /// UpdateCategory.
        /// </summary>
        IServerResponseBase UpdateCategoryParentChild(IClientRequest<ICategoryParentChildUpdateData> categoryUpdateData);
        IServerResponseBase DeleteCategory(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyCategories(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeleteCategory(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // FileType
        IServerResponse<IEntityCreatedData> NewFileType(IClientRequest<IFileTypeNewData> fileTypeNewData);
        IServerResponseBase UpdateFileType(IClientRequest<IFileTypeUpdateData> fileTypeUpdateData);
        IServerResponseBase DeleteFileType(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalFileType(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyFileTypes(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeleteFileType(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // KeyWord
        IServerResponse<IEntityCreatedData> NewKeyWord(IClientRequest<IKeyWordNewData> keyWordNewData);
        IServerResponseBase UpdateKeyWord(IClientRequest<IKeyWordUpdateData> keyWordUpdateData);
        IServerResponseBase DeleteKeyWord(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalKeyWord(IClientRequest<IEntityDeleteFinalData> deleteFinalData);
        IServerResponseBase DeleteFinalManyKeyWords(IClientRequest<IEntityDeleteManyData> deleteMayData);
        IServerResponse<IEntityCreatedData> UndeleteKeyWord(IClientRequest<IEntityDeleteFinalData> deleteFinalData);

        // DocumentFilter
        IServerResponse<IEntityCreatedData> NewDocumentFilter(IClientRequest<IDocumentFilterNewData> docFilterNewData);
        IServerResponseBase UpdateDocumentFilter(IClientRequest<IDocumentFilterUpdateData> docFilterUpdateData);
        /// <summary>
        /// The filter block pairs Add and Remove for six kinds: category, file type, keyword, kind,
        /// organization and person, each Add with its own data type.
        /// </summary>
        IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddCategory(IClientRequest<IDocumentFilterAddCategoryData> categoryData);
        IServerResponseBase UpdateDocumentFilterRemoveCategory(IClientRequest<IEntityDeleteData> categoryData);
        IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddFileType(IClientRequest<IDocumentFilterAddFileTypeData> fileTypeData);
        IServerResponseBase UpdateDocumentFilterRemoveFileType(IClientRequest<IEntityDeleteData> fileTypeData);
        IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKeyWord(IClientRequest<IDocumentFilterAddKeyWordData> keyWordData);
        IServerResponseBase UpdateDocumentFilterRemoveKeyWord(IClientRequest<IEntityDeleteData> keyWordData);
        IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddKind(IClientRequest<IDocumentFilterAddKindData> kindData);
        IServerResponseBase UpdateDocumentFilterRemoveKind(IClientRequest<IEntityDeleteData> kindData);
        IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddOrganization(IClientRequest<IDocumentFilterAddOrganizationData> orgData);
        IServerResponseBase UpdateDocumentFilterRemoveOrganization(IClientRequest<IEntityDeleteData> orgData);
        IServerResponse<IEntityCreatedData> UpdateDocumentFilterAddPerson(IClientRequest<IDocumentFilterAddPersonData> persData);
        IServerResponseBase UpdateDocumentFilterRemovePerson(IClientRequest<IEntityDeleteData> persData);
        /// <summary>
        /// The filter's delete calls come after its add/remove pairs but take the same data types
        /// as the delete calls of the other blocks.
        /// </summary>
        IServerResponseBase DeleteDocumentFilter(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData);
        IServerResponseBase DeleteFinalManyDocumentFilters(IClientRequest<IEntityDeleteManyData> deleteManyData);
        IServerResponse<IEntityCreatedData> UndeleteDocumentFilter(IClientRequest<IEntityDeleteFinalData> deleteData);

        // DocPropDetDateTime
        IServerResponse<IEntityCreatedData> NewDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeNewData> docPropDetDateTime);
        IServerResponseBase UpdateDocPropDetDateTime(IClientRequest<IDocPropDetDateTimeUpdateData> docPropDetDateTime);
        IServerResponseBase DeleteDocPropDetDateTime(IClientRequest<IEntityDeleteData> deleteData);
        IServerResponseBase DeleteFinalDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData);
        IServerResponseBase DeleteFinalManyDocPropDetDateTimes(IClientRequest<IEntityDeleteManyData> deleteManyData);
        /// <summary>
        /// Answers with IEntityCreatedData, as Undelete does in every block that has it.
        /// </summary>
        IServerResponse<IEntityCreatedData> UndeleteDocPropDetDateTime(IClientRequest<IEntityDeleteFinalData> deleteData);
    }
}
