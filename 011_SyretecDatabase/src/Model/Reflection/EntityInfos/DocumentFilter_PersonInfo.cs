/*
 * Builds the metadata description of the DocumentFilter_Person entity. The constructor hands the
 * base EntityInfo the entity name, a query-types object, seven scalar column descriptors, three
 * single-valued navigation descriptors and an empty list of collection navigations. Once the base
 * holds these, the constructor looks each descriptor up again by name and caches it in a private
 * field. The typed properties then return those cached objects. The explicit QueryTypes member
 * exposes the base's query-types object through the interface.
 */
namespace Syretec.Database.Model.Reflection.EntityInfos
{
	using Syretec.Database.Entities;
	using Syretec.Database.Model.Query;
	using Syretec.Database.Model.Reflection;
	using System;
	using System.Linq.Expressions;

	/// <summary>
	/// The second type argument fixes which query-types class the base stores. That lets the
	/// explicit QueryTypes member below return base.QueryTypes as the interface type.
	/// </summary>
	internal class DocumentFilter_PersonInfo : EntityInfo<DocumentFilter_Person, DocumentFilter_PersonQueryTypesInfo>, IDocumentFilter_PersonInfo
	{
		/// <summary>
		/// Every scalar entry here passes false and null as its last two arguments, unlike the
		/// string columns of other entities. Each navigation entry pairs a name string with a
		/// lambda that reads the property of that name from a DocumentFilter_Person.
		/// </summary>
		public DocumentFilter_PersonInfo() : base(
			"DocumentFilter_Person",
			new DocumentFilter_PersonQueryTypesInfo(),
			new Syretec.Database.Model.Reflection.IScalarPropertyInfo[]
			{
				 new Syretec.Database.Model.Reflection.ScalarPropertyInfo("ID", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateModify", typeof(System.DateTime), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DocumentFilterID", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("PersonID", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("RowVersion", typeof(System.Int64), false, null)
				, new Syretec.Database.Model.Reflection.ScalarPropertyInfo("TenantID", typeof(System.Int64), false, null)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertySingleInfo[]
			{
				 new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<DocumentFilter_Person, DocumentFilter>("DocumentFilter", src => src.DocumentFilter)
				, new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<DocumentFilter_Person, Person>("Person", src => src.Person)
				, new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo<DocumentFilter_Person, Tenant>("Tenant", src => src.Tenant)
			},
			new Syretec.Database.Model.Reflection.INavigationPropertyListInfo[]
			{
			})
		{
			// This runs only after the base constructor has taken the arrays, so the lookups can
			// find their descriptors. Each string must match the literal in the array above
			// exactly, because a renamed column left out of sync here leaves its field holding
			// whatever the base returns for an unknown name.
			iD = base.GetScalarProperty("ID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			documentFilterID = base.GetScalarProperty("DocumentFilterID");
			personID = base.GetScalarProperty("PersonID");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");
			// Navigation descriptors are fetched through GetTarget rather than GetScalarProperty.
			// They are keyed by the first argument given to each NavigationPropertySingleInfo.
			documentFilter = base.GetTarget("DocumentFilter");
			person = base.GetTarget("Person");
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Because this is an explicit interface implementation, it is reachable only through an
		/// IDocumentFilter_PersonInfo reference. It returns the same object the base constructor
		/// received.
		/// </summary>
		IDocumentFilter_PersonQuertyTypesInfo IDocumentFilter_PersonInfo.QueryTypes
		{
			get
			{
				return base.QueryTypes;
			}
		}

		public IScalarPropertyInfo ID
		{
			get
			{
				return this.iD;
			}
		}

		public IScalarPropertyInfo DateCreate
		{
			get
			{
				return this.dateCreate;
			}
		}

		public IScalarPropertyInfo DateModify
		{
			get
			{
				return this.dateModify;
			}
		}

		public IScalarPropertyInfo DocumentFilterID
		{
			get
			{
				return this.documentFilterID;
			}
		}

		public IScalarPropertyInfo PersonID
		{
			get
			{
				return this.personID;
			}
		}

		public IScalarPropertyInfo RowVersion
		{
			get
			{
				return this.rowVersion;
			}
		}

		public IScalarPropertyInfo TenantID
		{
			get
			{
				return this.tenantID;
			}
		}

		public INavigationPropertySingleInfo DocumentFilter
		{
			get
			{
				return this.documentFilter;
			}
		}

		public INavigationPropertySingleInfo Person
		{
			get
			{
				return this.person;
			}
		}

		public INavigationPropertySingleInfo Tenant
		{
			get
			{
				return this.tenant;
			}
		}

		/// <summary>
		/// Each field is assigned once in the constructor and never changed afterwards in this
		/// class.
		/// </summary>
		private IScalarPropertyInfo iD;
		private IScalarPropertyInfo dateCreate;
		private IScalarPropertyInfo dateModify;
		private IScalarPropertyInfo documentFilterID;
		private IScalarPropertyInfo personID;
		private IScalarPropertyInfo rowVersion;
		private IScalarPropertyInfo tenantID;
		private INavigationPropertySingleInfo documentFilter;
		private INavigationPropertySingleInfo person;
		private INavigationPropertySingleInfo tenant;
	}
}
