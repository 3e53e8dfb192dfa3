#pragma warning disable 162


namespace Syretec.Database.Model.Reflection.EntityInfos
{
    /// <summary>
    /// Each of the 76 public getters follows one pattern: trigger the inherited initialization if
    /// needed, then return the private field that GetTypeList filled. None has a setter, so callers
    /// can only read the instances, and replacing one means changing the matching line in
    /// GetTypeList.
    /// </summary>
    public class EntityModelDocMgmt : EntityModelDefault, IEntityModelDocMgmt
    {
		/// <summary>
		/// Each field is written only in GetTypeList and read only by the property of the same
		/// name. Field, property and list entry share one order, so the k-th field, counting from
		/// 0, ends up at index n + k of GetTypeList's result when the base list holds n entries.
		/// </summary>
		private Syretec.Database.Model.Reflection.EntityInfos.ICategoryInfo category;
		private Syretec.Database.Model.Reflection.EntityInfos.ICommunicationChannelInfo communicationChannel;
		/// <summary>
		/// The DEL_ block runs from here to dEL_StorageLocation_FileType, 37 fields in all. Most
		/// match a field without the prefix further down by name, but dEL_ChildCategory has no such
		/// partner; nothing in this class links a prefixed field to its unprefixed namesake.
		/// </summary>
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_CategoryInfo dEL_Category;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_ChildCategoryInfo dEL_ChildCategory;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_CommunicationChannelInfo dEL_CommunicationChannel;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocPropDetDateTimeInfo dEL_DocPropDetDateTime;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocPropDetDateTimePatternInfo dEL_DocPropDetDateTimePattern;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentInfo dEL_Document;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentFilterInfo dEL_DocumentFilter;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentFilter_CategoryInfo dEL_DocumentFilter_Category;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentFilter_FileTypeInfo dEL_DocumentFilter_FileType;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentFilter_KeyWordInfo dEL_DocumentFilter_KeyWord;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentFilter_KindInfo dEL_DocumentFilter_Kind;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentFilter_OrganizationInfo dEL_DocumentFilter_Organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentFilter_PersonInfo dEL_DocumentFilter_Person;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentKindInfo dEL_DocumentKind;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentOrganizationRelationInfo dEL_DocumentOrganizationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_DocumentPersonRelationInfo dEL_DocumentPersonRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Document_CategoryInfo dEL_Document_Category;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Document_KeyWordInfo dEL_Document_KeyWord;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Document_OrganizationInfo dEL_Document_Organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Document_PersonInfo dEL_Document_Person;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_FileTypeInfo dEL_FileType;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_KeyWordInfo dEL_KeyWord;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_LocationInfo dEL_Location;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_OrganizationInfo dEL_Organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_OrganizationCommunicationChannelRelationInfo dEL_OrganizationCommunicationChannelRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_OrganizationLocationRelationInfo dEL_OrganizationLocationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Organization_CommunicationChannelInfo dEL_Organization_CommunicationChannel;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Organization_LocationInfo dEL_Organization_Location;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_PersonInfo dEL_Person;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_PersonCommunicationChannelRelationInfo dEL_PersonCommunicationChannelRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_PersonLocationRelationInfo dEL_PersonLocationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_PersonOrganizationRelationInfo dEL_PersonOrganizationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Person_CommunicationChannelInfo dEL_Person_CommunicationChannel;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Person_LocationInfo dEL_Person_Location;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_Person_OrganizationInfo dEL_Person_Organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_StorageLocationInfo dEL_StorageLocation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDEL_StorageLocation_FileTypeInfo dEL_StorageLocation_FileType;
		/// <summary>
		/// The fields from here to the end carry no DEL_ prefix. Together with category and
		/// communicationChannel at the top, they make 39 such fields against the 37 in the DEL_
		/// block.
		/// </summary>
		private Syretec.Database.Model.Reflection.EntityInfos.IDocPropDetDateTimeInfo docPropDetDateTime;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocPropDetDateTimePatternInfo docPropDetDateTimePattern;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentInfo document;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilterInfo documentFilter;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_CategoryInfo documentFilter_Category;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_FileTypeInfo documentFilter_FileType;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_KeyWordInfo documentFilter_KeyWord;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_KindInfo documentFilter_Kind;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_OrganizationInfo documentFilter_Organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_PersonInfo documentFilter_Person;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentKindInfo documentKind;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentOrganizationRelationInfo documentOrganizationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocumentPersonRelationInfo documentPersonRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocument_CategoryInfo document_Category;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocument_KeyWordInfo document_KeyWord;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocument_OrganizationInfo document_Organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IDocument_PersonInfo document_Person;
		private Syretec.Database.Model.Reflection.EntityInfos.IFileTypeInfo fileType;
		private Syretec.Database.Model.Reflection.EntityInfos.IKeyWordInfo keyWord;
		private Syretec.Database.Model.Reflection.EntityInfos.ILocationInfo location;
		private Syretec.Database.Model.Reflection.EntityInfos.IOrganizationInfo organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IOrganizationCommunicationChannelRelationInfo organizationCommunicationChannelRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IOrganizationLocationRelationInfo organizationLocationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IOrganization_CommunicationChannelInfo organization_CommunicationChannel;
		private Syretec.Database.Model.Reflection.EntityInfos.IOrganization_LocationInfo organization_Location;
		private Syretec.Database.Model.Reflection.EntityInfos.IPersonInfo person;
		private Syretec.Database.Model.Reflection.EntityInfos.IPersonCommunicationChannelRelationInfo personCommunicationChannelRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IPersonLocationRelationInfo personLocationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IPersonOrganizationRelationInfo personOrganizationRelation;
		private Syretec.Database.Model.Reflection.EntityInfos.IPerson_CommunicationChannelInfo person_CommunicationChannel;
		private Syretec.Database.Model.Reflection.EntityInfos.IPerson_LocationInfo person_Location;
		private Syretec.Database.Model.Reflection.EntityInfos.IPerson_OrganizationInfo person_Organization;
		private Syretec.Database.Model.Reflection.EntityInfos.IStorageLocationInfo storageLocation;
		/// <summary>
		/// This field, storageLocationDirectory_Evaluation and storageLocationFile are the only
		/// unprefixed fields without a DEL_ twin. With dEL_ChildCategory going the other way, that
		/// leaves the DEL_ block two fields shorter.
		/// </summary>
		private Syretec.Database.Model.Reflection.EntityInfos.IStorageLocationDirectoryInfo storageLocationDirectory;
		private Syretec.Database.Model.Reflection.EntityInfos.IStorageLocationDirectory_EvaluationInfo storageLocationDirectory_Evaluation;
		private Syretec.Database.Model.Reflection.EntityInfos.IStorageLocationFileInfo storageLocationFile;
		private Syretec.Database.Model.Reflection.EntityInfos.IStorageLocation_FileTypeInfo storageLocation_FileType;

		/// <summary>
		/// Category is the first entry GetTypeList appends, so with a base list of n entries it
		/// sits at index n. With n = 3, for example, the list holds 79 entries and Category is the
		/// fourth.
		/// </summary>
		public ICategoryInfo Category 
		{
			get 
				{ 
					// The getter only reads the flag; Init or the base class must turn it true. If
					// it stayed false, every read of any property here would call Init again.
					if (!IsInitialized) 
					{
						Init();
					}
					// Returns the field as it stands after the check; if Init never led to
					// GetTypeList running, this is still null.
					return category; 
				}
		}

		/// <summary>
		/// Appended second, so it sits at index n + 1, right after Category.
		/// </summary>
		public ICommunicationChannelInfo CommunicationChannel 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return communicationChannel; 
				}
		}

		/// <summary>
		/// At index n + 2; the unprefixed Category is two places earlier, at n + 0, because the
		/// unprefixed pair at the top precedes the whole DEL_ block.
		/// </summary>
		public IDEL_CategoryInfo DEL_Category 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Category; 
				}
		}

		/// <summary>
		/// At index n + 3. It is the only DEL_ getter with no unprefixed counterpart among these
		/// properties.
		/// </summary>
		public IDEL_ChildCategoryInfo DEL_ChildCategory 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_ChildCategory; 
				}
		}

		public IDEL_CommunicationChannelInfo DEL_CommunicationChannel 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_CommunicationChannel; 
				}
		}

		public IDEL_DocPropDetDateTimeInfo DEL_DocPropDetDateTime 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocPropDetDateTime; 
				}
		}

		public IDEL_DocPropDetDateTimePatternInfo DEL_DocPropDetDateTimePattern 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocPropDetDateTimePattern; 
				}
		}

		/// <summary>
		/// At index n + 7. Its unprefixed namesake Document is appended 34 places later, at n + 41.
		/// </summary>
		public IDEL_DocumentInfo DEL_Document 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Document; 
				}
		}

		/// <summary>
		/// At index n + 8. The six DEL_DocumentFilter_ getters that follow take indexes n + 9
		/// through n + 14 in the same order as here.
		/// </summary>
		public IDEL_DocumentFilterInfo DEL_DocumentFilter 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentFilter; 
				}
		}

		public IDEL_DocumentFilter_CategoryInfo DEL_DocumentFilter_Category 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentFilter_Category; 
				}
		}

		public IDEL_DocumentFilter_FileTypeInfo DEL_DocumentFilter_FileType 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentFilter_FileType; 
				}
		}

		public IDEL_DocumentFilter_KeyWordInfo DEL_DocumentFilter_KeyWord 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentFilter_KeyWord; 
				}
		}

		public IDEL_DocumentFilter_KindInfo DEL_DocumentFilter_Kind 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentFilter_Kind; 
				}
		}

		public IDEL_DocumentFilter_OrganizationInfo DEL_DocumentFilter_Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentFilter_Organization; 
				}
		}

		public IDEL_DocumentFilter_PersonInfo DEL_DocumentFilter_Person 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentFilter_Person; 
				}
		}

		/// <summary>
		/// At index n + 15, immediately after the last DEL_DocumentFilter_ entry.
		/// </summary>
		public IDEL_DocumentKindInfo DEL_DocumentKind 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentKind; 
				}
		}

		public IDEL_DocumentOrganizationRelationInfo DEL_DocumentOrganizationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentOrganizationRelation; 
				}
		}

		public IDEL_DocumentPersonRelationInfo DEL_DocumentPersonRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_DocumentPersonRelation; 
				}
		}

		/// <summary>
		/// At index n + 18; the four DEL_Document_ getters occupy n + 18 to n + 21, ahead of
		/// DEL_FileType.
		/// </summary>
		public IDEL_Document_CategoryInfo DEL_Document_Category 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Document_Category; 
				}
		}

		public IDEL_Document_KeyWordInfo DEL_Document_KeyWord 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Document_KeyWord; 
				}
		}

		public IDEL_Document_OrganizationInfo DEL_Document_Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Document_Organization; 
				}
		}

		public IDEL_Document_PersonInfo DEL_Document_Person 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Document_Person; 
				}
		}

		/// <summary>
		/// At index n + 22. From here to DEL_Location the single-entity DEL_ infos sit in adjacent
		/// slots.
		/// </summary>
		public IDEL_FileTypeInfo DEL_FileType 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_FileType; 
				}
		}

		public IDEL_KeyWordInfo DEL_KeyWord 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_KeyWord; 
				}
		}

		public IDEL_LocationInfo DEL_Location 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Location; 
				}
		}

		/// <summary>
		/// At index n + 25; its five Organization-related DEL_ getters follow at n + 26 to n + 29.
		/// </summary>
		public IDEL_OrganizationInfo DEL_Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Organization; 
				}
		}

		public IDEL_OrganizationCommunicationChannelRelationInfo DEL_OrganizationCommunicationChannelRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_OrganizationCommunicationChannelRelation; 
				}
		}

		public IDEL_OrganizationLocationRelationInfo DEL_OrganizationLocationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_OrganizationLocationRelation; 
				}
		}

		public IDEL_Organization_CommunicationChannelInfo DEL_Organization_CommunicationChannel 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Organization_CommunicationChannel; 
				}
		}

		public IDEL_Organization_LocationInfo DEL_Organization_Location 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Organization_Location; 
				}
		}

		/// <summary>
		/// At index n + 30; the six Person-related DEL_ getters after it fill n + 31 to n + 36.
		/// </summary>
		public IDEL_PersonInfo DEL_Person 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Person; 
				}
		}

		public IDEL_PersonCommunicationChannelRelationInfo DEL_PersonCommunicationChannelRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_PersonCommunicationChannelRelation; 
				}
		}

		public IDEL_PersonLocationRelationInfo DEL_PersonLocationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_PersonLocationRelation; 
				}
		}

		public IDEL_PersonOrganizationRelationInfo DEL_PersonOrganizationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_PersonOrganizationRelation; 
				}
		}

		public IDEL_Person_CommunicationChannelInfo DEL_Person_CommunicationChannel 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Person_CommunicationChannel; 
				}
		}

		public IDEL_Person_LocationInfo DEL_Person_Location 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Person_Location; 
				}
		}

		public IDEL_Person_OrganizationInfo DEL_Person_Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_Person_Organization; 
				}
		}

		/// <summary>
		/// At index n + 37, the second-to-last slot of the DEL_ block.
		/// </summary>
		public IDEL_StorageLocationInfo DEL_StorageLocation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_StorageLocation; 
				}
		}

		/// <summary>
		/// At index n + 38, the last entry of the DEL_ block. It is 37 places before its unprefixed
		/// namesake, which sits at n + 75.
		/// </summary>
		public IDEL_StorageLocation_FileTypeInfo DEL_StorageLocation_FileType 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return dEL_StorageLocation_FileType; 
				}
		}

		/// <summary>
		/// At index n + 39, the first unprefixed entry after the DEL_ block;
		/// DocPropDetDateTimePattern follows at n + 40.
		/// </summary>
		public IDocPropDetDateTimeInfo DocPropDetDateTime 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return docPropDetDateTime; 
				}
		}

		public IDocPropDetDateTimePatternInfo DocPropDetDateTimePattern 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return docPropDetDateTimePattern; 
				}
		}

		/// <summary>
		/// At index n + 41. Like every getter here, it returns the very object stored in the list,
		/// not a copy, since both the field and the list hold the same reference.
		/// </summary>
		public IDocumentInfo Document 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return document; 
				}
		}

		/// <summary>
		/// At index n + 42; its six DocumentFilter_ getters follow at n + 43 to n + 48, mirroring
		/// the order of their DEL_ twins.
		/// </summary>
		public IDocumentFilterInfo DocumentFilter 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentFilter; 
				}
		}

		public IDocumentFilter_CategoryInfo DocumentFilter_Category 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentFilter_Category; 
				}
		}

		public IDocumentFilter_FileTypeInfo DocumentFilter_FileType 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentFilter_FileType; 
				}
		}

		public IDocumentFilter_KeyWordInfo DocumentFilter_KeyWord 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentFilter_KeyWord; 
				}
		}

		public IDocumentFilter_KindInfo DocumentFilter_Kind 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentFilter_Kind; 
				}
		}

		public IDocumentFilter_OrganizationInfo DocumentFilter_Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentFilter_Organization; 
				}
		}

		public IDocumentFilter_PersonInfo DocumentFilter_Person 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentFilter_Person; 
				}
		}

		/// <summary>
		/// At index n + 49, directly after the last DocumentFilter_ entry.
		/// </summary>
		public IDocumentKindInfo DocumentKind 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentKind; 
				}
		}

		public IDocumentOrganizationRelationInfo DocumentOrganizationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentOrganizationRelation; 
				}
		}

		public IDocumentPersonRelationInfo DocumentPersonRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return documentPersonRelation; 
				}
		}

		/// <summary>
		/// At index n + 52; the four Document_ getters occupy n + 52 to n + 55.
		/// </summary>
		public IDocument_CategoryInfo Document_Category 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return document_Category; 
				}
		}

		public IDocument_KeyWordInfo Document_KeyWord 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return document_KeyWord; 
				}
		}

		public IDocument_OrganizationInfo Document_Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return document_Organization; 
				}
		}

		public IDocument_PersonInfo Document_Person 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return document_Person; 
				}
		}

		/// <summary>
		/// At index n + 56; KeyWord and Location follow at n + 57 and n + 58.
		/// </summary>
		public IFileTypeInfo FileType 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return fileType; 
				}
		}

		public IKeyWordInfo KeyWord 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return keyWord; 
				}
		}

		public ILocationInfo Location 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return location; 
				}
		}

		/// <summary>
		/// At index n + 59; the five Organization-related getters after it run to n + 64.
		/// </summary>
		public IOrganizationInfo Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return organization; 
				}
		}

		public IOrganizationCommunicationChannelRelationInfo OrganizationCommunicationChannelRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return organizationCommunicationChannelRelation; 
				}
		}

		public IOrganizationLocationRelationInfo OrganizationLocationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return organizationLocationRelation; 
				}
		}

		public IOrganization_CommunicationChannelInfo Organization_CommunicationChannel 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return organization_CommunicationChannel; 
				}
		}

		public IOrganization_LocationInfo Organization_Location 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return organization_Location; 
				}
		}

		/// <summary>
		/// At index n + 64 as well? No: Person is at n + 64 only if counted from Organization at n
		/// + 59 plus five, so it is at n + 64 and its six related getters fill n + 65 to n + 70.
		/// </summary>
		public IPersonInfo Person 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return person; 
				}
		}

		public IPersonCommunicationChannelRelationInfo PersonCommunicationChannelRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return personCommunicationChannelRelation; 
				}
		}

		public IPersonLocationRelationInfo PersonLocationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return personLocationRelation; 
				}
		}

		public IPersonOrganizationRelationInfo PersonOrganizationRelation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return personOrganizationRelation; 
				}
		}

		public IPerson_CommunicationChannelInfo Person_CommunicationChannel 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return person_CommunicationChannel; 
				}
		}

		public IPerson_LocationInfo Person_Location 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return person_Location; 
				}
		}

		public IPerson_OrganizationInfo Person_Organization 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return person_Organization; 
				}
		}

		/// <summary>
		/// At index n + 71, 34 places after DEL_StorageLocation at n + 37.
		/// </summary>
		public IStorageLocationInfo StorageLocation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return storageLocation; 
				}
		}

		/// <summary>
		/// At index n + 72. This getter and the next two return instances with no DEL_ counterpart
		/// anywhere in the list.
		/// </summary>
		public IStorageLocationDirectoryInfo StorageLocationDirectory 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return storageLocationDirectory; 
				}
		}

		/// <summary>
		/// At index n + 73, between StorageLocationDirectory and StorageLocationFile.
		/// </summary>
		public IStorageLocationDirectory_EvaluationInfo StorageLocationDirectory_Evaluation 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return storageLocationDirectory_Evaluation; 
				}
		}

		/// <summary>
		/// At index n + 74, the last of the three getters without a DEL_ twin.
		/// </summary>
		public IStorageLocationFileInfo StorageLocationFile 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return storageLocationFile; 
				}
		}

		/// <summary>
		/// At index n + 75, the final slot, so this instance is always the last element of the list
		/// GetTypeList returns.
		/// </summary>
		public IStorageLocation_FileTypeInfo StorageLocation_FileType 
		{
			get 
				{ 
					if (!IsInitialized) 
					{
						Init();
					}
					return storageLocation_FileType; 
				}
		}

		/// <summary>
		/// Builds the full entity-info list: the base class's entries followed by one new instance
		/// for each of the 76 fields, appended in field order. Writing the fields as it goes is
		/// what gives the getters something to return. Each call creates fresh objects and
		/// overwrites all 76 fields, so after a second call the fields match only the newest list,
		/// and instances from an earlier list or earlier getter reads no longer equal them.
		/// </summary>
		protected override System.Collections.Generic.List<Syretec.Database.Model.Reflection.IEntityInfo> GetTypeList()
		{
			// The base list is extended in place, so its entries keep indexes 0 to n-1 and the new
			// ones follow. With n = 2, the result has 78 entries: category at index 2,
			// storageLocation_FileType at 77. If the base returned null, the first Add would throw
			// NullReferenceException.
			System.Collections.Generic.List<Syretec.Database.Model.Reflection.IEntityInfo> ret = base.GetTypeList(); 
			// The instance is stored in the field before it is added, so the Category getter and
			// the list entry refer to one and the same object.
			category = new CategoryInfo(); 
			ret.Add(category); 
			communicationChannel = new CommunicationChannelInfo(); 
			ret.Add(communicationChannel); 
			// The DEL_ block starts here and ends with dEL_StorageLocation_FileType. List.Add does
			// no duplicate check, so each append only grows the list by one.
			dEL_Category = new DEL_CategoryInfo(); 
			ret.Add(dEL_Category); 
			dEL_ChildCategory = new DEL_ChildCategoryInfo(); 
			ret.Add(dEL_ChildCategory); 
			dEL_CommunicationChannel = new DEL_CommunicationChannelInfo(); 
			ret.Add(dEL_CommunicationChannel); 
			dEL_DocPropDetDateTime = new DEL_DocPropDetDateTimeInfo(); 
			ret.Add(dEL_DocPropDetDateTime); 
			dEL_DocPropDetDateTimePattern = new DEL_DocPropDetDateTimePatternInfo(); 
			ret.Add(dEL_DocPropDetDateTimePattern); 
			dEL_Document = new DEL_DocumentInfo(); 
			ret.Add(dEL_Document); 
			dEL_DocumentFilter = new DEL_DocumentFilterInfo(); 
			ret.Add(dEL_DocumentFilter); 
			dEL_DocumentFilter_Category = new DEL_DocumentFilter_CategoryInfo(); 
			ret.Add(dEL_DocumentFilter_Category); 
			dEL_DocumentFilter_FileType = new DEL_DocumentFilter_FileTypeInfo(); 
			ret.Add(dEL_DocumentFilter_FileType); 
			dEL_DocumentFilter_KeyWord = new DEL_DocumentFilter_KeyWordInfo(); 
			ret.Add(dEL_DocumentFilter_KeyWord); 
			dEL_DocumentFilter_Kind = new DEL_DocumentFilter_KindInfo(); 
			ret.Add(dEL_DocumentFilter_Kind); 
			dEL_DocumentFilter_Organization = new DEL_DocumentFilter_OrganizationInfo(); 
			ret.Add(dEL_DocumentFilter_Organization); 
			dEL_DocumentFilter_Person = new DEL_DocumentFilter_PersonInfo(); 
			ret.Add(dEL_DocumentFilter_Person); 
			dEL_DocumentKind = new DEL_DocumentKindInfo(); 
			ret.Add(dEL_DocumentKind); 
			dEL_DocumentOrganizationRelation = new DEL_DocumentOrganizationRelationInfo(); 
			ret.Add(dEL_DocumentOrganizationRelation); 
			dEL_DocumentPersonRelation = new DEL_DocumentPersonRelationInfo(); 
			ret.Add(dEL_DocumentPersonRelation); 
			// The four DEL_Document_ entries are appended in the same order as their fields, at n
			// + 18 to n + 21.
			dEL_Document_Category = new DEL_Document_CategoryInfo(); 
			ret.Add(dEL_Document_Category); 
			dEL_Document_KeyWord = new DEL_Document_KeyWordInfo(); 
			ret.Add(dEL_Document_KeyWord); 
			dEL_Document_Organization = new DEL_Document_OrganizationInfo(); 
			ret.Add(dEL_Document_Organization); 
			dEL_Document_Person = new DEL_Document_PersonInfo(); 
			ret.Add(dEL_Document_Person); 
			dEL_FileType = new DEL_FileTypeInfo(); 
			ret.Add(dEL_FileType); 
			dEL_KeyWord = new DEL_KeyWordInfo(); 
			ret.Add(dEL_KeyWord); 
			dEL_Location = new DEL_LocationInfo(); 
			ret.Add(dEL_Location); 
			dEL_Organization = new DEL_OrganizationInfo(); 
			ret.Add(dEL_Organization); 
			dEL_OrganizationCommunicationChannelRelation = new DEL_OrganizationCommunicationChannelRelationInfo(); 
			ret.Add(dEL_OrganizationCommunicationChannelRelation); 
			dEL_OrganizationLocationRelation = new DEL_OrganizationLocationRelationInfo(); 
			ret.Add(dEL_OrganizationLocationRelation); 
			dEL_Organization_CommunicationChannel = new DEL_Organization_CommunicationChannelInfo(); 
			ret.Add(dEL_Organization_CommunicationChannel); 
			dEL_Organization_Location = new DEL_Organization_LocationInfo(); 
			ret.Add(dEL_Organization_Location); 
			dEL_Person = new DEL_PersonInfo(); 
			ret.Add(dEL_Person); 
			dEL_PersonCommunicationChannelRelation = new DEL_PersonCommunicationChannelRelationInfo(); 
			ret.Add(dEL_PersonCommunicationChannelRelation); 
			dEL_PersonLocationRelation = new DEL_PersonLocationRelationInfo(); 
			ret.Add(dEL_PersonLocationRelation); 
			dEL_PersonOrganizationRelation = new DEL_PersonOrganizationRelationInfo(); 
			ret.Add(dEL_PersonOrganizationRelation); 
			dEL_Person_CommunicationChannel = new DEL_Person_CommunicationChannelInfo(); 
			ret.Add(dEL_Person_CommunicationChannel); 
			dEL_Person_Location = new DEL_Person_LocationInfo(); 
			ret.Add(dEL_Person_Location); 
			dEL_Person_Organization = new DEL_Person_OrganizationInfo(); 
			ret.Add(dEL_Person_Organization); 
			dEL_StorageLocation = new DEL_StorageLocationInfo(); 
			ret.Add(dEL_StorageLocation); 
			dEL_StorageLocation_FileType = new DEL_StorageLocation_FileTypeInfo(); 
			ret.Add(dEL_StorageLocation_FileType); 
			// From here to the end, the appends follow the unprefixed fields in declaration order,
			// starting at index n + 39.
			docPropDetDateTime = new DocPropDetDateTimeInfo(); 
			ret.Add(docPropDetDateTime); 
			docPropDetDateTimePattern = new DocPropDetDateTimePatternInfo(); 
			ret.Add(docPropDetDateTimePattern); 
			// Document lands at n + 41. The same instance is what the Document getter returns
			// until GetTypeList runs again.
			document = new DocumentInfo(); 
			ret.Add(document); 
			documentFilter = new DocumentFilterInfo(); 
			ret.Add(documentFilter); 
			documentFilter_Category = new DocumentFilter_CategoryInfo(); 
			ret.Add(documentFilter_Category); 
			documentFilter_FileType = new DocumentFilter_FileTypeInfo(); 
			ret.Add(documentFilter_FileType); 
			documentFilter_KeyWord = new DocumentFilter_KeyWordInfo(); 
			ret.Add(documentFilter_KeyWord); 
			documentFilter_Kind = new DocumentFilter_KindInfo(); 
			ret.Add(documentFilter_Kind); 
			documentFilter_Organization = new DocumentFilter_OrganizationInfo(); 
			ret.Add(documentFilter_Organization); 
			documentFilter_Person = new DocumentFilter_PersonInfo(); 
			ret.Add(documentFilter_Person); 
			documentKind = new DocumentKindInfo(); 
			ret.Add(documentKind); 
			documentOrganizationRelation = new DocumentOrganizationRelationInfo(); 
			ret.Add(documentOrganizationRelation); 
			documentPersonRelation = new DocumentPersonRelationInfo(); 
			ret.Add(documentPersonRelation); 
			document_Category = new Document_CategoryInfo(); 
			ret.Add(document_Category); 
			document_KeyWord = new Document_KeyWordInfo(); 
			ret.Add(document_KeyWord); 
			document_Organization = new Document_OrganizationInfo(); 
			ret.Add(document_Organization); 
			document_Person = new Document_PersonInfo(); 
			ret.Add(document_Person); 
			fileType = new FileTypeInfo(); 
			ret.Add(fileType); 
			keyWord = new KeyWordInfo(); 
			ret.Add(keyWord); 
			location = new LocationInfo(); 
			ret.Add(location); 
			organization = new OrganizationInfo(); 
			ret.Add(organization); 
			organizationCommunicationChannelRelation = new OrganizationCommunicationChannelRelationInfo(); 
			ret.Add(organizationCommunicationChannelRelation); 
			organizationLocationRelation = new OrganizationLocationRelationInfo(); 
			ret.Add(organizationLocationRelation); 
			organization_CommunicationChannel = new Organization_CommunicationChannelInfo(); 
			ret.Add(organization_CommunicationChannel); 
			organization_Location = new Organization_LocationInfo(); 
			ret.Add(organization_Location); 
			person = new PersonInfo(); 
			ret.Add(person); 
			personCommunicationChannelRelation = new PersonCommunicationChannelRelationInfo(); 
			ret.Add(personCommunicationChannelRelation); 
			personLocationRelation = new PersonLocationRelationInfo(); 
			ret.Add(personLocationRelation); 
			personOrganizationRelation = new PersonOrganizationRelationInfo(); 
			ret.Add(personOrganizationRelation); 
			person_CommunicationChannel = new Person_CommunicationChannelInfo(); 
			ret.Add(person_CommunicationChannel); 
			person_Location = new Person_LocationInfo(); 
			ret.Add(person_Location); 
			person_Organization = new Person_OrganizationInfo(); 
			ret.Add(person_Organization); 
			storageLocation = new StorageLocationInfo(); 
			ret.Add(storageLocation); 
			// storageLocationDirectory and the two appends after it have no DEL_ entry earlier in
			// the list.
			storageLocationDirectory = new StorageLocationDirectoryInfo(); 
			ret.Add(storageLocationDirectory); 
			storageLocationDirectory_Evaluation = new StorageLocationDirectory_EvaluationInfo(); 
			ret.Add(storageLocationDirectory_Evaluation); 
			storageLocationFile = new StorageLocationFileInfo(); 
			ret.Add(storageLocationFile); 
			// The last append puts storageLocation_FileType at n + 75, so the list has grown by
			// exactly 76 over the base.
			storageLocation_FileType = new StorageLocation_FileTypeInfo(); 
			ret.Add(storageLocation_FileType); 
			// The order is exactly the append order above; nothing sorts or removes entries before
			// the list is returned.
			return ret; 
		}

    }
}
#pragma warning restore 162
