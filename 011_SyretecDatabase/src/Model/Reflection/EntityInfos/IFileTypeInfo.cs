/*
 * Exposes reflection metadata for the FileType entity. It has one scalar-property descriptor per
 * column, a single navigation descriptor for Tenant, and FileType-specific query types whose one
 * lookup filters by tenant reference.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	
	public partial interface IFileTypeInfo : IEntityInfo
	{
		/// <summary>
		/// The new modifier hides the inherited QueryTypes, so callers of this interface get the
		/// FileType query set without casting.
		/// </summary>
		new IFileTypeQuertyTypesInfo QueryTypes { get; }
		
		IScalarPropertyInfo ID { get; }
		
		IScalarPropertyInfo DateCreate { get; }
		
		IScalarPropertyInfo DateModify { get; }
		
		IScalarPropertyInfo Description { get; }
		
		IScalarPropertyInfo Extension { get; }
		
		IScalarPropertyInfo LocalAppFilePath { get; }
		
		IScalarPropertyInfo Name { get; }
		
		IScalarPropertyInfo RowVersion { get; }
		
		IScalarPropertyInfo TenantID { get; }
		
		IScalarPropertyInfo UseStandardApp { get; }

		INavigationPropertySingleInfo Tenant { get; }

	}
	
	public partial interface IFileTypeQuertyTypesInfo : IEntityQueryTypesInfo
	{			
		EntityReferenceQueryType<FileType> ByTenantID { get; }
	}
}
