using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	// Copy of the interface IPersonQuertyTypesInfo in IPersonInfo.cs, which is the declaration that is built;
	// this one stays out of the build.
#if false
	#region Interface
	/// <summary>
	/// Lookup contract for Person records, exposing the query that selects them by owning tenant.
	/// </summary>
	interface IPersonQuertyTypesInfo : IEntityQueryTypesInfo
	{
		EntityReferenceQueryType<Person> ByTenantID { get; }
	}
	#endregion Interface
#endif


	#region Implementation
	class PersonQueryTypesInfo : EntityQueryTypesInfo<Person>, IPersonQuertyTypesInfo
	{
		#region Properties
		EntityReferenceQueryType<Person> byTenantID;
		#endregion Properties


		#region Interface Properties
		public EntityReferenceQueryType<Person> ByTenantID { get { return byTenantID; } }
		#endregion Interface Properties


		#region Constructors
		/// <summary>
		/// The query list handed to the base is the only source for the lookup below, so a lookup
		/// removed here must also go from the field assignments.
		/// </summary>
		public PersonQueryTypesInfo()
			: base("Person", new IEntityQueryType[]
			{
				new EntityReferenceQueryType<Person>("Person", c => c.TenantID),
			})
		{
			// The cast expects the query registered under this name to be a non-nullable reference
			// query; any other type makes the cast throw.
			byTenantID = (EntityReferenceQueryType<Person>)GetQueryTypeByName("byTenantID");
		}
		#endregion Constructors
	}
	#endregion Implementation
}
