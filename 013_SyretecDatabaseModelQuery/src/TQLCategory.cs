/*
 * Four query loaders for the Category entity, named all, byID, byParentID and byTenantID, each
 * built on EntityQueryLoader over IDocMgmtDbContainerDefault. Every constructor points the base at
 * the same Categories set, so in this code the query name string is the only thing that tells the
 * loaders apart. Each class also has a static Register that passes its own type and the same two
 * names to the registration helper.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLCategoryall : EntityQueryLoader<Syretec.Database.Entities.Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The entity name passed here is "Category" while the selected property is Categories, so
		/// the string does not come from the property name. Keep it matching the one in Register
		/// below.
		/// </summary>
		public TQLCategoryall() : base("Category", "all", (c) => c.Categories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLCategoryall>(c, "Category", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLCategorybyID : EntityQueryLoader<Syretec.Database.Entities.Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLCategorybyID() : base("Category", "byID", (c) => c.Categories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLCategorybyID>(c, "Category", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLCategorybyParentID : EntityQueryLoader<Syretec.Database.Entities.Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLCategorybyParentID() : base("Category", "byParentID", (c) => c.Categories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLCategorybyParentID>(c, "Category", "byParentID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLCategorybyTenantID : EntityQueryLoader<Syretec.Database.Entities.Category, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		public TQLCategorybyTenantID() : base("Category", "byTenantID", (c) => c.Categories)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLCategorybyTenantID>(c, "Category", "byTenantID");
		}
	}
}
