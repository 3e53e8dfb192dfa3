/*
 * Defines the reference queries for DocumentFilter_Person rows, one for each of the long columns
 * DocumentFilterID, PersonID and TenantID. The constructor registers them with the
 * EntityQueryTypesInfo base, then fetches each one back by name and casts it into a typed field
 * that a getter returns.
 */
using System.Linq.Expressions;

using ETY = Syretec.Database.Entities;
using REFLECT = Syretec.Database.Model.Reflection;
using QR = Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos {
	/// <summary>
	/// The interface exposes the three queries to callers.
	/// </summary>
	class DocumentFilter_PersonQueryTypesInfo : REFLECT.EntityQueryTypesInfo<Syretec.Database.Entities.DocumentFilter_Person>, Syretec.Database.Model.Reflection.EntityInfos.IDocumentFilter_PersonQuertyTypesInfo {
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person> byDocumentFilterID;
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person> byPersonID;
		private QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person> byTenantID;

		/// <summary>
		/// Each query pairs the entity name with a lambda reading one column; for a row with
		/// PersonID 5, the second selector yields 5.
		/// </summary>
		public DocumentFilter_PersonQueryTypesInfo() : base("DocumentFilter_Person", new QR.IEntityQueryType[]{new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person>("DocumentFilter_Person", c => c.DocumentFilterID), new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person>("DocumentFilter_Person", c => c.PersonID), new QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person>("DocumentFilter_Person", c => c.TenantID)}) {
			// The cast throws InvalidCastException if the base returns a query of another type,
			// and passes null through.
			byDocumentFilterID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person>)base.GetQueryTypeByName("byDocumentFilterID");
			byPersonID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person>)base.GetQueryTypeByName("byPersonID");
			byTenantID = (QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person>)base.GetQueryTypeByName("byTenantID");
		}

		/// <summary>
		/// Reference by DocumentFilter.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person> ByDocumentFilterID {
			get { return byDocumentFilterID; }
		}

		/// <summary>
		/// Reference by Person.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person> ByPersonID {
			get { return byPersonID; }
		}

		/// <summary>
		/// Reference by Tenant.ID.
		/// </summary>
		public QR.EntityReferenceQueryType<Syretec.Database.Entities.DocumentFilter_Person> ByTenantID {
			get { return byTenantID; }
		}
	}
} //namespace
