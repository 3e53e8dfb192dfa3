#region using

using Syretec.Database.Entities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;


#endregion // using

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	#region IEntityInfos
	
    /// <summary>
	/// Definiert von StorageLocationDirectory_Evaluation angelieferte Informationen
	/// </summary>
	public interface IStorageLocationDirectory_EvaluationInfo : IEntityInfo
	{
	    #region Basis-Members
	    
	    /// <summary>
	    /// Query-Types für die Entität 'StorageLocationDirectory_Evaluation'
	    /// </summary>
	    IStorageLocationDirectory_EvaluationQuertyTypesInfo QueryTypes { get; }
	     
         #endregion // Basis-Members
         
        #region Scalare Members
		
		/// <summary>Property-Info für 'ID'</summary>
		IScalarPropertyInfo @ID { get; }
		
		/// <summary>Property-Info für 'DateCreate'</summary>
		IScalarPropertyInfo @DateCreate { get; }
		
		/// <summary>Property-Info für 'DateModify'</summary>
		IScalarPropertyInfo @DateModify { get; }
		
		/// <summary>Property-Info für 'DocumentCategoryID'</summary>
		IScalarPropertyInfo @DocumentCategoryID { get; }
		
		/// <summary>Property-Info für 'DocumentKeyWordID'</summary>
		IScalarPropertyInfo @DocumentKeyWordID { get; }
		
		/// <summary>Property-Info für 'DocumentKindID'</summary>
		IScalarPropertyInfo @DocumentKindID { get; }
		
		/// <summary>Property-Info für 'DocumentOrganizationID'</summary>
		IScalarPropertyInfo @DocumentOrganizationID { get; }
		
		/// <summary>Property-Info für 'DocumentPersonID'</summary>
		IScalarPropertyInfo @DocumentPersonID { get; }
		
		/// <summary>Property-Info für 'EvaluationType'</summary>
		IScalarPropertyInfo @EvaluationType { get; }
		
		/// <summary>Property-Info für 'Expression'</summary>
		IScalarPropertyInfo @Expression { get; }
		
		/// <summary>Property-Info für 'Position'</summary>
		IScalarPropertyInfo @Position { get; }
		
		/// <summary>Property-Info für 'RowVersion'</summary>
		IScalarPropertyInfo @RowVersion { get; }
		
		/// <summary>Property-Info für 'StorageLocationDirectoryID'</summary>
		IScalarPropertyInfo @StorageLocationDirectoryID { get; }
		
		/// <summary>Property-Info für 'TenantID'</summary>
		IScalarPropertyInfo @TenantID { get; }
		
        #endregion // Scalare Members
        
		#region Navigation Members
		
		/// <summary>Navigations-Info für die Entität 'DocumentCategory'</summary>
		INavigationPropertySingleInfo @DocumentCategory { get; }
		
		/// <summary>Navigations-Info für die Entität 'DocumentKeyWord'</summary>
		INavigationPropertySingleInfo @DocumentKeyWord { get; }
		
		/// <summary>Navigations-Info für die Entität 'DocumentKind'</summary>
		INavigationPropertySingleInfo @DocumentKind { get; }
		
		/// <summary>Navigations-Info für die Entität 'DocumentOrganization'</summary>
		INavigationPropertySingleInfo @DocumentOrganization { get; }
		
		/// <summary>Navigations-Info für die Entität 'DocumentPerson'</summary>
		INavigationPropertySingleInfo @DocumentPerson { get; }
		
		/// <summary>Navigations-Info für die Entität 'StorageLocationDirectory'</summary>
		INavigationPropertySingleInfo @StorageLocationDirectory { get; }
		
		/// <summary>Navigations-Info für die Entität 'Tenant'</summary>
		INavigationPropertySingleInfo @Tenant { get; }
		
        #endregion // Navigation Members
        
	}
	
    /// <summary>
	/// Definiert von StorageLocationFile angelieferte Informationen
	/// </summary>
	public interface IStorageLocationFileInfo : IEntityInfo
	{
	    #region Basis-Members
	    
	    /// <summary>
	    /// Query-Types für die Entität 'StorageLocationFile'
	    /// </summary>
	    IStorageLocationFileQuertyTypesInfo QueryTypes { get; }
	     
         #endregion // Basis-Members
         
        #region Scalare Members
		
		/// <summary>Property-Info für 'ID'</summary>
		IScalarPropertyInfo @ID { get; }
		
		/// <summary>Property-Info für 'DateCreate'</summary>
		IScalarPropertyInfo @DateCreate { get; }
		
		/// <summary>Property-Info für 'DateModify'</summary>
		IScalarPropertyInfo @DateModify { get; }
		
		/// <summary>Property-Info für 'DirectoryID'</summary>
		IScalarPropertyInfo @DirectoryID { get; }
		
		/// <summary>Property-Info für 'DocumentID'</summary>
		IScalarPropertyInfo @DocumentID { get; }
		
		/// <summary>Property-Info für 'Exclusion'</summary>
		IScalarPropertyInfo @Exclusion { get; }
		
		/// <summary>Property-Info für 'FileDateAccess'</summary>
		IScalarPropertyInfo @FileDateAccess { get; }
		
		/// <summary>Property-Info für 'FileDateCreate'</summary>
		IScalarPropertyInfo @FileDateCreate { get; }
		
		/// <summary>Property-Info für 'FileDateModify'</summary>
		IScalarPropertyInfo @FileDateModify { get; }
		
		/// <summary>Property-Info für 'FilePath'</summary>
		IScalarPropertyInfo @FilePath { get; }
		
		/// <summary>Property-Info für 'FileTypeID'</summary>
		IScalarPropertyInfo @FileTypeID { get; }
		
		/// <summary>Property-Info für 'RowVersion'</summary>
		IScalarPropertyInfo @RowVersion { get; }
		
		/// <summary>Property-Info für 'ShallBeEvaluated'</summary>
		IScalarPropertyInfo @ShallBeEvaluated { get; }
		
		/// <summary>Property-Info für 'SizeBytes'</summary>
		IScalarPropertyInfo @SizeBytes { get; }
		
		/// <summary>Property-Info für 'StorageLocationID'</summary>
		IScalarPropertyInfo @StorageLocationID { get; }
		
		/// <summary>Property-Info für 'TenantID'</summary>
		IScalarPropertyInfo @TenantID { get; }
		
        #endregion // Scalare Members
        
		#region Navigation Members
		
		/// <summary>Navigations-Info für die Entität 'Directory'</summary>
		INavigationPropertySingleInfo @Directory { get; }
		
		/// <summary>Navigations-Info für die Entität 'Document'</summary>
		INavigationPropertySingleInfo @Document { get; }
		
		/// <summary>Navigations-Info für die Entität 'FileType'</summary>
		INavigationPropertySingleInfo @FileType { get; }
		
		/// <summary>Navigations-Info für die Entität 'StorageLocation'</summary>
		INavigationPropertySingleInfo @StorageLocation { get; }
		
		/// <summary>Navigations-Info für die Entität 'Tenant'</summary>
		INavigationPropertySingleInfo @Tenant { get; }
		
        #endregion // Navigation Members
        
	}
	
    /// <summary>
	/// Definiert von StorageLocation_FileType angelieferte Informationen
	/// </summary>
	public interface IStorageLocation_FileTypeInfo : IEntityInfo
	{
	    #region Basis-Members
	    
	    /// <summary>
	    /// Query-Types für die Entität 'StorageLocation_FileType'
	    /// </summary>
	    IStorageLocation_FileTypeQuertyTypesInfo QueryTypes { get; }
	     
         #endregion // Basis-Members
         
        #region Scalare Members
		
		/// <summary>Property-Info für 'ID'</summary>
		IScalarPropertyInfo @ID { get; }
		
		/// <summary>Property-Info für 'DateCreate'</summary>
		IScalarPropertyInfo @DateCreate { get; }
		
		/// <summary>Property-Info für 'DateModify'</summary>
		IScalarPropertyInfo @DateModify { get; }
		
		/// <summary>Property-Info für 'FileTypeID'</summary>
		IScalarPropertyInfo @FileTypeID { get; }
		
		/// <summary>Property-Info für 'NumFiles'</summary>
		IScalarPropertyInfo @NumFiles { get; }
		
		/// <summary>Property-Info für 'NumFilesEval'</summary>
		IScalarPropertyInfo @NumFilesEval { get; }
		
		/// <summary>Property-Info für 'RowVersion'</summary>
		IScalarPropertyInfo @RowVersion { get; }
		
		/// <summary>Property-Info für 'ShallBeEvaluated'</summary>
		IScalarPropertyInfo @ShallBeEvaluated { get; }
		
		/// <summary>Property-Info für 'StorageLocationID'</summary>
		IScalarPropertyInfo @StorageLocationID { get; }
		
		/// <summary>Property-Info für 'TenantID'</summary>
		IScalarPropertyInfo @TenantID { get; }
		
        #endregion // Scalare Members
        
		#region Navigation Members
		
		/// <summary>Navigations-Info für die Entität 'FileType'</summary>
		INavigationPropertySingleInfo @FileType { get; }
		
		/// <summary>Navigations-Info für die Entität 'StorageLocation'</summary>
		INavigationPropertySingleInfo @StorageLocation { get; }
		
		/// <summary>Navigations-Info für die Entität 'Tenant'</summary>
		INavigationPropertySingleInfo @Tenant { get; }
		
        #endregion // Navigation Members
        
	}
	
    /// <summary>
	/// Definiert von StorageLocation angelieferte Informationen
	/// </summary>
	public interface IStorageLocationInfo : IEntityInfo
	{
	    #region Basis-Members
	    
	    /// <summary>
	    /// Query-Types für die Entität 'StorageLocation'
	    /// </summary>
	    IStorageLocationQuertyTypesInfo QueryTypes { get; }
	     
         #endregion // Basis-Members
         
        #region Scalare Members
		
		/// <summary>Property-Info für 'ID'</summary>
		IScalarPropertyInfo @ID { get; }
		
		/// <summary>Property-Info für 'DateCreate'</summary>
		IScalarPropertyInfo @DateCreate { get; }
		
		/// <summary>Property-Info für 'DateLastEval'</summary>
		IScalarPropertyInfo @DateLastEval { get; }
		
		/// <summary>Property-Info für 'DateModify'</summary>
		IScalarPropertyInfo @DateModify { get; }
		
		/// <summary>Property-Info für 'DateStartDocument'</summary>
		IScalarPropertyInfo @DateStartDocument { get; }
		
		/// <summary>Property-Info für 'Definition'</summary>
		IScalarPropertyInfo @Definition { get; }
		
		/// <summary>Property-Info für 'Description'</summary>
		IScalarPropertyInfo @Description { get; }
		
		/// <summary>Property-Info für 'DurationLastEvalDatabaseRead'</summary>
		IScalarPropertyInfo @DurationLastEvalDatabaseRead { get; }
		
		/// <summary>Property-Info für 'DurationLastEvalDatabaseWrite'</summary>
		IScalarPropertyInfo @DurationLastEvalDatabaseWrite { get; }
		
		/// <summary>Property-Info für 'DurationLastEvalFileSystemRead'</summary>
		IScalarPropertyInfo @DurationLastEvalFileSystemRead { get; }
		
		/// <summary>Property-Info für 'DurationLastEvalTotal'</summary>
		IScalarPropertyInfo @DurationLastEvalTotal { get; }
		
		/// <summary>Property-Info für 'IsOrphan'</summary>
		IScalarPropertyInfo @IsOrphan { get; }
		
		/// <summary>Property-Info für 'Name'</summary>
		IScalarPropertyInfo @Name { get; }
		
		/// <summary>Property-Info für 'NumOrphanDocuments'</summary>
		IScalarPropertyInfo @NumOrphanDocuments { get; }
		
		/// <summary>Property-Info für 'RootDirectoryID'</summary>
		IScalarPropertyInfo @RootDirectoryID { get; }
		
		/// <summary>Property-Info für 'RowVersion'</summary>
		IScalarPropertyInfo @RowVersion { get; }
		
		/// <summary>Property-Info für 'State'</summary>
		IScalarPropertyInfo @State { get; }
		
		/// <summary>Property-Info für 'TenantID'</summary>
		IScalarPropertyInfo @TenantID { get; }
		
		/// <summary>Property-Info für 'Type'</summary>
		IScalarPropertyInfo @Type { get; }
		
        #endregion // Scalare Members
        
		#region Navigation Members
		
		/// <summary>Navigations-Info für die Entität 'RootDirectory'</summary>
		INavigationPropertySingleInfo @RootDirectory { get; }
		
		/// <summary>Navigations-Info für die Entität 'Tenant'</summary>
		INavigationPropertySingleInfo @Tenant { get; }
		
		/// <summary>Navigations-Info für die Entität 'FileTypes'</summary>
		INavigationPropertyListInfo @FileTypes { get; }
		
        #endregion // Navigation Members
        
	}
	
	#endregion // IEntityInfos
	
	
	#region IQueryTypeInfos
	
    /// <summary>
    /// Interface mit Info-Properties für die Query-Typen von <see cref="StorageLocationDirectory_Evaluation"/>
    /// </summary>
    public interface IStorageLocationDirectory_EvaluationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        #region Referenz-Properties
    
        /// <summary>Informationen zum Query-Type "ByDocumentCategoryID" für die Entität 'StorageLocationDirectory_Evaluation'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentCategoryID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentKeyWordID" für die Entität 'StorageLocationDirectory_Evaluation'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentKeyWordID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentKindID" für die Entität 'StorageLocationDirectory_Evaluation'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentKindID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentOrganizationID" für die Entität 'StorageLocationDirectory_Evaluation'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentOrganizationID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentPersonID" für die Entität 'StorageLocationDirectory_Evaluation'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory_Evaluation> ByDocumentPersonID { get; }
    
        /// <summary>Informationen zum Query-Type "ByStorageLocationDirectoryID" für die Entität 'StorageLocationDirectory_Evaluation'</summary>
        EntityReferenceQueryType<StorageLocationDirectory_Evaluation> ByStorageLocationDirectoryID { get; }
    
        /// <summary>Informationen zum Query-Type "ByTenantID" für die Entität 'StorageLocationDirectory_Evaluation'</summary>
        EntityReferenceQueryType<StorageLocationDirectory_Evaluation> ByTenantID { get; }
    
        #endregion // Referenz-Properties
    }
	
    /// <summary>
    /// Interface mit Info-Properties für die Query-Typen von <see cref="StorageLocationDirectory"/>
    /// </summary>
    public interface IStorageLocationDirectoryQuertyTypesInfo : IEntityQueryTypesInfo
    {
        #region Referenz-Properties
    
        /// <summary>Informationen zum Query-Type "ByDocumentCategoryID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentCategoryID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentKeyWordID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentKeyWordID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentKindID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentKindID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentOrganizationID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentOrganizationID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentPersonID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentPersonID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentPropDetDateID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory> ByDocumentPropDetDateID { get; }
    
        /// <summary>Informationen zum Query-Type "ByParentID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceNullableQueryType<StorageLocationDirectory> ByParentID { get; }
    
        /// <summary>Informationen zum Query-Type "ByStorageLocationID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceQueryType<StorageLocationDirectory> ByStorageLocationID { get; }
    
        /// <summary>Informationen zum Query-Type "ByTenantID" für die Entität 'StorageLocationDirectory'</summary>
        EntityReferenceQueryType<StorageLocationDirectory> ByTenantID { get; }
    
        #endregion // Referenz-Properties
        
        #region Basis-Properties
    
        /// <summary>Informationen zum Query-Type "ByStorageLocationIDRoot" für die Entität 'StorageLocationDirectory'</summary>
        EntitySimpleQueryType<StorageLocationDirectory, long> ByStorageLocationIDRoot { get; }
    
        /// <summary>Informationen zum Query-Type "ByParentIDWithUnassignedFiles" für die Entität 'StorageLocationDirectory'</summary>
        EntitySimpleQueryType<StorageLocationDirectory, long> ByParentIDWithUnassignedFiles { get; }
    
        #endregion // Basis-Properties
    }
	
    /// <summary>
    /// Interface mit Info-Properties für die Query-Typen von <see cref="StorageLocationFile"/>
    /// </summary>
    public interface IStorageLocationFileQuertyTypesInfo : IEntityQueryTypesInfo
    {
        #region Referenz-Properties
    
        /// <summary>Informationen zum Query-Type "ByDirectoryID" für die Entität 'StorageLocationFile'</summary>
        EntityReferenceQueryType<StorageLocationFile> ByDirectoryID { get; }
    
        /// <summary>Informationen zum Query-Type "ByDocumentID" für die Entität 'StorageLocationFile'</summary>
        EntityReferenceNullableQueryType<StorageLocationFile> ByDocumentID { get; }
    
        /// <summary>Informationen zum Query-Type "ByFileTypeID" für die Entität 'StorageLocationFile'</summary>
        EntityReferenceQueryType<StorageLocationFile> ByFileTypeID { get; }
    
        /// <summary>Informationen zum Query-Type "ByStorageLocationID" für die Entität 'StorageLocationFile'</summary>
        EntityReferenceQueryType<StorageLocationFile> ByStorageLocationID { get; }
    
        /// <summary>Informationen zum Query-Type "ByTenantID" für die Entität 'StorageLocationFile'</summary>
        EntityReferenceQueryType<StorageLocationFile> ByTenantID { get; }
    
        #endregion // Referenz-Properties
        
        #region Basis-Properties
    
        /// <summary>Informationen zum Query-Type "ByDirectoryIDWithoutDocument" für die Entität 'StorageLocationFile'</summary>
        EntitySimpleQueryType<StorageLocationFile, long> ByDirectoryIDWithoutDocument { get; }
    
        /// <summary>Informationen zum Query-Type "ByStorageLocationIDWithoutDocument" für die Entität 'StorageLocationFile'</summary>
        EntitySimpleQueryType<StorageLocationFile, long> ByStorageLocationIDWithoutDocument { get; }
    
        #endregion // Basis-Properties
    }
	
    /// <summary>
    /// Interface mit Info-Properties für die Query-Typen von <see cref="StorageLocation_FileType"/>
    /// </summary>
    public interface IStorageLocation_FileTypeQuertyTypesInfo : IEntityQueryTypesInfo
    {
        #region Referenz-Properties
    
        /// <summary>Informationen zum Query-Type "ByFileTypeID" für die Entität 'StorageLocation_FileType'</summary>
        EntityReferenceQueryType<StorageLocation_FileType> ByFileTypeID { get; }
    
        /// <summary>Informationen zum Query-Type "ByStorageLocationID" für die Entität 'StorageLocation_FileType'</summary>
        EntityReferenceQueryType<StorageLocation_FileType> ByStorageLocationID { get; }
    
        /// <summary>Informationen zum Query-Type "ByTenantID" für die Entität 'StorageLocation_FileType'</summary>
        EntityReferenceQueryType<StorageLocation_FileType> ByTenantID { get; }
    
        #endregion // Referenz-Properties
    }
	
    /// <summary>
    /// Interface mit Info-Properties für die Query-Typen von <see cref="StorageLocation"/>
    /// </summary>
    public interface IStorageLocationQuertyTypesInfo : IEntityQueryTypesInfo
    {
        #region Referenz-Properties
    
        /// <summary>Informationen zum Query-Type "ByRootDirectoryID" für die Entität 'StorageLocation'</summary>
        EntityReferenceNullableQueryType<StorageLocation> ByRootDirectoryID { get; }
    
        /// <summary>Informationen zum Query-Type "ByTenantID" für die Entität 'StorageLocation'</summary>
        EntityReferenceQueryType<StorageLocation> ByTenantID { get; }
    
        #endregion // Referenz-Properties
    }
	
	#endregion // IQueryTypeInfos
	
}
