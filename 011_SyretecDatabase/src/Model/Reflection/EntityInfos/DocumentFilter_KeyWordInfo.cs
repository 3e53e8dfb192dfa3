/*
 * Describes the DocumentFilter_KeyWord entity to the reflection model: its seven scalar columns,
 * its three single-valued links and its query types. The constructor hands these descriptors to
 * the EntityInfo base, then fetches each one back by name and keeps it in a field. The public
 * properties then return a stored reference instead of searching. Callers reach the query types
 * through the IDocumentFilter_KeyWordInfo interface, which re-exposes the base QueryTypes.
 */
using System;
using System.Linq.Expressions;

using ETY = Syretec.Database.Entities;
using REFLECT = Syretec.Database.Model.Reflection;
using QR = Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos {
	/// <summary>
	/// The generic arguments tie the descriptor to the entity class and to its query-types class,
	/// and the interface gives callers typed access to each column and link.
	/// </summary>
	class DocumentFilter_KeyWordInfo : REFLECT.EntityInfo<Syretec.Database.Entities.DocumentFilter_KeyWord, DocumentFilter_KeyWordQueryTypesInfo>, Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_KeyWordInfo {
		/// <summary>
		/// Scalar descriptor fields; each is filled once in the constructor and never reassigned.
		/// </summary>
		private REFLECT.IScalarPropertyInfo iD;
		private REFLECT.IScalarPropertyInfo dateCreate;
		private REFLECT.IScalarPropertyInfo dateModify;
		private REFLECT.IScalarPropertyInfo documentFilterID;
		private REFLECT.IScalarPropertyInfo keyWordID;
		private REFLECT.IScalarPropertyInfo rowVersion;
		private REFLECT.IScalarPropertyInfo tenantID;

		/// <summary>
		/// Descriptors for the three single-valued links; the entity has no collection links, so
		/// none are kept.
		/// </summary>
		private REFLECT.INavigationPropertySingleInfo documentFilter;
		private REFLECT.INavigationPropertySingleInfo keyWord;
		private REFLECT.INavigationPropertySingleInfo tenant;

		/// <summary>
		/// The base receives the entity name, a new query-types instance, seven scalar descriptors
		/// (name, CLR type and a flag that is false for every column here), three navigation
		/// descriptors whose lambdas read the linked object from an entity, and an empty array of
		/// list navigations.
		/// </summary>
		public DocumentFilter_KeyWordInfo () : base("DocumentFilter_KeyWord", new DocumentFilter_KeyWordQueryTypesInfo(), new Syretec.Database.Model.Reflection.IScalarPropertyInfo []{new Syretec.Database.Model.Reflection.ScalarPropertyInfo("ID", typeof(long), false), new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateCreate", typeof(System.DateTime), false), new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DateModify", typeof(System.DateTime), false), new Syretec.Database.Model.Reflection.ScalarPropertyInfo("DocumentFilterID", typeof(long), false), new Syretec.Database.Model.Reflection.ScalarPropertyInfo("KeyWordID", typeof(long), false), new Syretec.Database.Model.Reflection.ScalarPropertyInfo("RowVersion", typeof(long), false), new Syretec.Database.Model.Reflection.ScalarPropertyInfo("TenantID", typeof(long), false)}, new Syretec.Database.Model.Reflection.INavigationPropertySingleInfo []{new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo <Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.Entities.DocumentFilter>("DocumentFilter", src => src.DocumentFilter), new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo <Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.Entities.KeyWord>("KeyWord", src => src.KeyWord), new Syretec.Database.Model.Reflection.NavigationPropertySingleInfo <Syretec.Database.Entities.DocumentFilter_KeyWord, Syretec.Database.Entities.Tenant>("Tenant", src => src.Tenant)}, new Syretec.Database.Model.Reflection.INavigationPropertyListInfo []{}) {
			// The base constructor has already run before this body, so the descriptors built in
			// the initializer are held there and can be fetched by name.
			iD = base.GetScalarProperty("ID");
			dateCreate = base.GetScalarProperty("DateCreate");
			dateModify = base.GetScalarProperty("DateModify");
			documentFilterID = base.GetScalarProperty("DocumentFilterID");
			keyWordID = base.GetScalarProperty("KeyWordID");
			rowVersion = base.GetScalarProperty("RowVersion");
			tenantID = base.GetScalarProperty("TenantID");

			// GetTarget is called with the same three names given to NavigationPropertySingleInfo
			// in the initializer.
			documentFilter = base.GetTarget("DocumentFilter");
			keyWord = base.GetTarget("KeyWord");
			tenant = base.GetTarget("Tenant");
		}

		/// <summary>
		/// Explicit implementation: code holding the interface gets the base QueryTypes under the
		/// interface type, while the class itself keeps the concrete generic type.
		/// </summary>
		Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_KeyWordQuertyTypesInfo Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_KeyWordInfo.QueryTypes { get { return base.QueryTypes; } }

		/// <summary>
		/// A scalar property "ID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo ID {
			// Each getter returns the field cached in the constructor, so its value stays the same
			// for the life of the instance.
			get { return iD; }
		}

		/// <summary>
		/// A scalar property "DateCreate".
		/// </summary>
		public REFLECT.IScalarPropertyInfo DateCreate {
			get { return dateCreate; }
		}

		/// <summary>
		/// A scalar property "DateModify".
		/// </summary>
		public REFLECT.IScalarPropertyInfo DateModify {
			get { return dateModify; }
		}

		/// <summary>
		/// A scalar property "DocumentFilterID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo DocumentFilterID {
			get { return documentFilterID; }
		}

		/// <summary>
		/// A scalar property "KeyWordID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo KeyWordID {
			get { return keyWordID; }
		}

		/// <summary>
		/// A scalar property "RowVersion".
		/// </summary>
		public REFLECT.IScalarPropertyInfo RowVersion {
			get { return rowVersion; }
		}

		/// <summary>
		/// A scalar property "TenantID".
		/// </summary>
		public REFLECT.IScalarPropertyInfo TenantID {
			get { return tenantID; }
		}

		/// <summary>
		/// A navigation property single "DocumentFilter".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo DocumentFilter {
			get { return documentFilter; }
		}

		/// <summary>
		/// A navigation property single "KeyWord".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo KeyWord {
			get { return keyWord; }
		}

		/// <summary>
		/// A navigation property single "Tenant".
		/// </summary>
		public REFLECT.INavigationPropertySingleInfo Tenant {
			get { return tenant; }
		}
	}
}
