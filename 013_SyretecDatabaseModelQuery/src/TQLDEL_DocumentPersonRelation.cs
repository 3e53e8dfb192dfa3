/*
 * Declares four loaders that read DEL_DocumentPersonRelation rows from the document management
 * container. There is one for each of the query types all, byID, byDeletedItemID and byTenantID.
 * Each class's Register method adds it under IEntityQueryLoader with the name
 * "DEL_DocumentPersonRelation.<query type>". Load then narrows the rows by the condition of the
 * matching query type.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The entity and query type names must appear the same way in the constructor and in Register,
	/// since Load checks the query's names against these.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentPersonRelationall : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentPersonRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The DEL_DocumentPersonRelation loaders all read the DEL_DocumentPersonRelation set; the query type applies its condition.
		/// </summary>
		public TQLDEL_DocumentPersonRelationall() : base("DEL_DocumentPersonRelation", "all", (c) => c.DEL_DocumentPersonRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registration name is "DEL_DocumentPersonRelation.all".
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentPersonRelationall>(c, "DEL_DocumentPersonRelation", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentPersonRelationbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentPersonRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentPersonRelationbyID() : base("DEL_DocumentPersonRelation", "byID", (c) => c.DEL_DocumentPersonRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentPersonRelationbyID>(c, "DEL_DocumentPersonRelation", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentPersonRelationbyDeletedItemID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentPersonRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// A query of the byDeletedItemID type is applied to this set with the query's parameter
		/// value.
		/// </summary>
		public TQLDEL_DocumentPersonRelationbyDeletedItemID() : base("DEL_DocumentPersonRelation", "byDeletedItemID", (c) => c.DEL_DocumentPersonRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentPersonRelationbyDeletedItemID>(c, "DEL_DocumentPersonRelation", "byDeletedItemID");
		}
	}
	/// <summary>
	/// Needs an IDocMgmtDbContainerDefault at load time; the untyped Load throws for any other
	/// container.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentPersonRelationbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_DocumentPersonRelation, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentPersonRelationbyTenantID() : base("DEL_DocumentPersonRelation", "byTenantID", (c) => c.DEL_DocumentPersonRelation)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// A mismatch between these strings and the constructor's would leave this registration
			// with a loader that rejects its own queries.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentPersonRelationbyTenantID>(c, "DEL_DocumentPersonRelation", "byTenantID");
		}
	}
}
