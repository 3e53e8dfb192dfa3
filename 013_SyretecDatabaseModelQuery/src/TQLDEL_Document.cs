/*
 * Four query loaders for DEL_Document, named all, byID, byDeletedItemID and byTenantID, each
 * selecting the DEL_Document property of IDocMgmtDbContainerDefault. A parameterless constructor
 * hands the base its entity name, query name and selector. A static Register method passes the
 * same names and the loader type to ContainerRegistrationHelperEfcore through the supplied
 * IGenericRegistrationContainer.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	/// <summary>
	/// The all loader carries the same selector as the three named lookups below it, and only the
	/// query name "all" differs.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Documentall : EntityQueryLoader<Syretec.Database.Entities.DEL_Document, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_Documentall() : base("DEL_Document", "all", (c) => c.DEL_Document)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Documentall>(c, "DEL_Document", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentbyID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentbyID() : base("DEL_Document", "byID", (c) => c.DEL_Document)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentbyID>(c, "DEL_Document", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentbyDeletedItemID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentbyDeletedItemID() : base("DEL_Document", "byDeletedItemID", (c) => c.DEL_Document)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers the byDeletedItemID loader for DEL_Document. The same query name is
			// registered separately for other entities, so the entity name string differs between
			// those registrations while the query name is shared.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentbyDeletedItemID>(c, "DEL_Document", "byDeletedItemID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_DocumentbyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_Document, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_DocumentbyTenantID() : base("DEL_Document", "byTenantID", (c) => c.DEL_Document)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_DocumentbyTenantID>(c, "DEL_Document", "byTenantID");
		}
	}
}
