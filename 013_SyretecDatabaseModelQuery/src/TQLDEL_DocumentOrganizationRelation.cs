/*
 * Declares the four DEL_DocumentOrganizationRelation loaders, one each for all, byID,
 * byDeletedItemID and byTenantID. They differ only in the query type name they pass to
 * EntityQueryLoader and to Register. Registration goes through ContainerRegistrationHelperEfcore,
 * which names each singleton "DEL_DocumentOrganizationRelation.<query type>". A query service can
 * then pick the loader by entity and query type.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// Found through the attribute. The query type name "all" here must stay equal to the one in
	/// Register, or Load refuses the queries this registration receives.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentOrganizationRelationall : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_DocumentOrganizationRelation loaders all read the DEL_DocumentOrganizationRelation set; the query type applies its condition.
		/// </summary>
		public TQLDEL_DocumentOrganizationRelationall() : base("DEL_DocumentOrganizationRelation", "all", (c) => c.DEL_DocumentOrganizationRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registered as a singleton, so every request for this query type shares one instance.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentOrganizationRelationall>(c, "DEL_DocumentOrganizationRelation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentOrganizationRelationbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentOrganizationRelationbyID() : base("DEL_DocumentOrganizationRelation", "byID", (c) => c.DEL_DocumentOrganizationRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentOrganizationRelationbyID>(c, "DEL_DocumentOrganizationRelation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentOrganizationRelationbyDeletedItemID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads rows without change tracking, so the results of this loader come back detached
		/// from the container that loaded them.
		/// </summary>
		public TQLDEL_DocumentOrganizationRelationbyDeletedItemID() : base("DEL_DocumentOrganizationRelation", "byDeletedItemID", (c) => c.DEL_DocumentOrganizationRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentOrganizationRelationbyDeletedItemID>(c, "DEL_DocumentOrganizationRelation", "byDeletedItemID");
		}
	}
	/// <summary>
	/// The byTenantID condition is applied to the queryable after the includes, as Load builds it.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentOrganizationRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentOrganizationRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentOrganizationRelationbyTenantID() : base("DEL_DocumentOrganizationRelation", "byTenantID", (c) => c.DEL_DocumentOrganizationRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Keep "DEL_DocumentOrganizationRelation" and "byTenantID" the same as in the
			// constructor above.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentOrganizationRelationbyTenantID>(c, "DEL_DocumentOrganizationRelation", "byTenantID");
		}
	}
}
