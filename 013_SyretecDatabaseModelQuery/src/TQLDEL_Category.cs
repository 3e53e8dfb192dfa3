/*
 * Four query loaders for DEL_Category, named all, byID, byDeletedItemID and byTenantID. Each
 * constructor passes the entity name, the query name and a selector that returns the DEL_Category
 * property of IDocMgmtDbContainerDefault. Here that property has the same name as the entity
 * rather than a plural form. The static Register method, marked with ContainerRegisterMethod,
 * registers the loader type under that same pair of entity and query names.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_Categoryall : EntityQueryLoader<Syretec.Database.Entities.DEL_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_Categoryall() : base("DEL_Category", "all", (c) => c.DEL_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Registers under "all", the name this class's constructor also uses.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_Categoryall>(c, "DEL_Category", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_CategorybyID : EntityQueryLoader<Syretec.Database.Entities.DEL_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_CategorybyID() : base("DEL_Category", "byID", (c) => c.DEL_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_CategorybyID>(c, "DEL_Category", "byID");
		}
	}
	/// <summary>
	/// Like byID and byTenantID, this loader uses the unfiltered DEL_Category selector. The
	/// "byDeletedItemID" name is the only value it adds on top of the all loader.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_CategorybyDeletedItemID : EntityQueryLoader<Syretec.Database.Entities.DEL_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_CategorybyDeletedItemID() : base("DEL_Category", "byDeletedItemID", (c) => c.DEL_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_CategorybyDeletedItemID>(c, "DEL_Category", "byDeletedItemID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_CategorybyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_CategorybyTenantID() : base("DEL_Category", "byTenantID", (c) => c.DEL_Category)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_CategorybyTenantID>(c, "DEL_Category", "byTenantID");
		}
	}
}
