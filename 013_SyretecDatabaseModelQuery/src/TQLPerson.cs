/*
 * Defines three Person loaders, all, byID and byTenantID, each selecting the plural Persons set
 * from IDocMgmtDbContainerDefault. The entity name string is the singular "Person". Each class's
 * static Register passes it to ContainerRegistrationHelperEfcore under the same pair as its
 * constructor.
 */
using Syretec.Composition;

namespace Syretec.Database.Model.Query
{
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonall : EntityQueryLoader<Syretec.Database.Entities.Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The Person loaders all read the Persons set; the query type applies its condition.
		/// </summary>
		public TQLPersonall() : base("Person", "all", (c) => c.Persons)
		{
		}
		/// <summary>
		/// The method forwards the container c it receives.
		/// </summary>
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			// Uses the singular "Person", not the plural set name.
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonall>(c, "Person", "all");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonbyID : EntityQueryLoader<Syretec.Database.Entities.Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// Reads the same Persons set as the all loader; only "byID" differs.
		/// </summary>
		public TQLPersonbyID() : base("Person", "byID", (c) => c.Persons)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonbyID>(c, "Person", "byID");
		}
	}
	[ContainerRegistrationInfoClass()]
	internal class TQLPersonbyTenantID : EntityQueryLoader<Syretec.Database.Entities.Person, Syretec.Database.IDocMgmtDbContainerDefault>
	{
		/// <summary>
		/// The tenant loader keeps the same selector and entity name.
		/// </summary>
		public TQLPersonbyTenantID() : base("Person", "byTenantID", (c) => c.Persons)
		{
		}
		[ContainerRegisterMethod()]
		public static void Register(IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperEfcore.RegisterEntityQueryLoader<TQLPersonbyTenantID>(c, "Person", "byTenantID");
		}
	}
}
