/*
 * Query loaders for DEL_ChildCategory under four names: all, byID, byCategoryID and byTenantID.
 * All four classes hand EntityQueryLoader the same selector over the DEL_ChildCategory property of
 * IDocMgmtDbContainerDefault, so the query name string is what tells them apart here. Each class
 * is internal and has only a parameterless constructor. It registers itself through a static
 * Register that repeats the entity and query names given to the base.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_ChildCategoryall : EntityQueryLoader<Syretec.Database.Entities.DEL_ChildCategory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_ChildCategoryall() : base("DEL_ChildCategory", "all", (c) => c.DEL_ChildCategory)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_ChildCategoryall>(c, "DEL_ChildCategory", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_ChildCategorybyID : EntityQueryLoader<Syretec.Database.Entities.DEL_ChildCategory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_ChildCategorybyID() : base("DEL_ChildCategory", "byID", (c) => c.DEL_ChildCategory)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_ChildCategorybyID>(c, "DEL_ChildCategory", "byID");
		}
	}
	/// <summary>
	/// byCategoryID is the one query name in this file not shared with the loaders for the other
	/// entities in this namespace.
	/// </summary>
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_ChildCategorybyCategoryID : EntityQueryLoader<Syretec.Database.Entities.DEL_ChildCategory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_ChildCategorybyCategoryID() : base("DEL_ChildCategory", "byCategoryID", (c) => c.DEL_ChildCategory)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// The type argument names the loader class itself, and the two strings must stay
			// identical to those in its constructor.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_ChildCategorybyCategoryID>(c, "DEL_ChildCategory", "byCategoryID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLDEL_ChildCategorybyTenantID : EntityQueryLoader<Syretec.Database.Entities.DEL_ChildCategory, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLDEL_ChildCategorybyTenantID() : base("DEL_ChildCategory", "byTenantID", (c) => c.DEL_ChildCategory)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLDEL_ChildCategorybyTenantID>(c, "DEL_ChildCategory", "byTenantID");
		}
	}
}
