/*
 * Exposes reflection metadata for the StorageLocationDirectory entity. It has many counter
 * descriptors and columns such as FilePath, Exclusion and HasConfiguration. Six document-related
 * keys, a ParentID and a StorageLocationID each pair with a single navigation descriptor, and
 * Evaluations is a list navigation.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IStorageLocationDirectoryInfo : IEntityInfo
	{
		/// <summary>
		/// Hides the base QueryTypes with the StorageLocationDirectory-specific set.
		/// </summary>
		new IStorageLocationDirectoryQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		/// <summary>
		/// The Count* descriptors are separate columns whose names combine the qualifiers Eval,
		/// Unassigned, Included and All; each combination listed gets its own descriptor rather
		/// than being derived from another.
		/// </summary>
		IScalarPropertyInfo CountAllDocuments { get; }
		
		IScalarPropertyInfo CountAllFiles { get; }
		
		IScalarPropertyInfo CountDirectories { get; }
		
		IScalarPropertyInfo CountDocumentDirectories { get; }
		
		IScalarPropertyInfo CountDocuments { get; }
		
		IScalarPropertyInfo CountEvalAllFiles { get; }
		
		IScalarPropertyInfo CountEvalDirectories { get; }
		
		IScalarPropertyInfo CountEvalFiles { get; }
		
		IScalarPropertyInfo CountEvalIncludedAllFiles { get; }
		
		IScalarPropertyInfo CountEvalIncludedFiles { get; }
		
		IScalarPropertyInfo CountEvalUnassignedAllFiles { get; }
		
		IScalarPropertyInfo CountEvalUnassignedDirectories { get; }
		
		IScalarPropertyInfo CountEvalUnassignedFiles { get; }
		
		IScalarPropertyInfo CountEvalUnassignedIncludedAllFiles { get; }
		
		IScalarPropertyInfo CountEvalUnassignedIncludedFiles { get; }
		
		IScalarPropertyInfo CountFiles { get; }
		
		IScalarPropertyInfo CountUnassignedAllFiles { get; }
		
		IScalarPropertyInfo CountUnassignedFiles { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo Description { get; }
		
		/// <summary>
		/// Each of the six Document*ID columns has a single navigation descriptor of the same stem
		/// below.
		/// </summary>
		IScalarPropertyInfo DocumentCategoryID { get; }
		
		IScalarPropertyInfo DocumentKeyWordID { get; }
		
		IScalarPropertyInfo DocumentKindID { get; }
		
		IScalarPropertyInfo DocumentOrganizationID { get; }
		
		IScalarPropertyInfo DocumentPersonID { get; }
		
		IScalarPropertyInfo DocumentPropDetDateID { get; }
		
		IScalarPropertyInfo Exclusion { get; }
		
		IScalarPropertyInfo FilePath { get; }
		
		IScalarPropertyInfo HasConfiguration { get; }
		
		/// <summary>
		/// ParentID pairs with the Parent navigation, and StorageLocationID with StorageLocation.
		/// </summary>
		IScalarPropertyInfo ParentID { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo StorageLocationID { get; }
		
		IScalarPropertyInfo TenantID { get; }

		/// <summary>
		/// Nine single navigations, one for each ID column above, including Tenant.
		/// </summary>
		INavigationPropertySingleInfo DocumentCategory { get; }
		
		INavigationPropertySingleInfo DocumentKeyWord { get; }
		
		INavigationPropertySingleInfo DocumentKind { get; }
		
		INavigationPropertySingleInfo DocumentOrganization { get; }
		
		INavigationPropertySingleInfo DocumentPerson { get; }
		
		INavigationPropertySingleInfo DocumentPropDetDate { get; }
		
		INavigationPropertySingleInfo Parent { get; }
		
		INavigationPropertySingleInfo StorageLocation { get; }
		
		INavigationPropertySingleInfo Tenant { get; }

		/// <summary>
		/// Evaluations is the only list navigation on this entity and has no ID column of its own.
		/// </summary>
		INavigationPropertyListInfo Evaluations { get; }
		
	}
}
