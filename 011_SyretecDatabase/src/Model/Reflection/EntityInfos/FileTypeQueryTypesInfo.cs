/*
 * Declares the query types for FileType, which here are a single reference query on TenantID; the
 * constructor registers it with the base class, then fetches it back by name and caches it for the
 * ByTenantID property.
 */
using Syretec.General.Standard.Extensions;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;
using Syretec.Database.Entities;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	internal class FileTypeQueryTypesInfo : EntityQueryTypesInfo<FileType>, IFileTypeQuertyTypesInfo
	{
		private EntityReferenceQueryType<FileType> byTenantID;


		public FileTypeQueryTypesInfo()
			: base("FileType", new IEntityQueryType[]
			{ 
				 new EntityReferenceQueryType<FileType>("FileType", c => c.TenantID)
			})
		{
			byTenantID = (EntityReferenceQueryType<FileType>)base.GetQueryTypeByName("byTenantID");
		}

		public EntityReferenceQueryType<FileType> ByTenantID { get { return this.byTenantID; } }

	}
}
