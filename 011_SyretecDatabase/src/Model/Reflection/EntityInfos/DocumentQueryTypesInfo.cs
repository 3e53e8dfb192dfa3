/*
 * Defines the named queries that can filter Document entities. The constructor registers five
 * foreign-key queries through the base and keeps typed handles to them. Initialize then builds the
 * predicate queries on publish date, on the linked file's create, modify and access dates, and on
 * storage location, and adds each one to the base. The constructor handles are usable once
 * construction finishes, but the predicate properties stay null until Initialize has run.
 */
using System.Linq.Expressions;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database.Model.Reflection;
using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection.EntityInfos
{
	internal class DocumentQueryTypesInfo : EntityQueryTypesInfo<Document>, IDocumentQuertyTypesInfo
	{
		/// <summary>
		/// FileID is nullable, so its query uses the nullable reference type. The other four keys
		/// are non-nullable longs and use the plain reference type.
		/// </summary>
		public DocumentQueryTypesInfo() : base(
			"Document",
			new EntityReferenceNullableQueryType<Document>(
				"Document",
				c => c.FileID),
			new EntityReferenceQueryType<Document>(
				"Document",
				c => c.FileTypeID),
			new EntityReferenceQueryType<Document>(
				"Document",
				c => c.KindID),
			new EntityReferenceQueryType<Document>(
				"Document",
				c => c.StorageLocationID),
			new EntityReferenceQueryType<Document>(
				"Document",
				c => c.TenantID)
		)
		{
			// Each lookup name must match the one the base registers for that key expression. A
			// non-null result of a different type makes the cast throw.
			this.byFileID = (EntityReferenceNullableQueryType<Document>)this.GetQueryTypeByName("byFileID");
			this.byFileTypeID = (EntityReferenceQueryType<Document>)this.GetQueryTypeByName("byFileTypeID");
			this.byKindID = (EntityReferenceQueryType<Document>)this.GetQueryTypeByName("byKindID");
			this.byStorageLocationID = (EntityReferenceQueryType<Document>)this.GetQueryTypeByName("byStorageLocationID");
			this.byTenantID = (EntityReferenceQueryType<Document>)this.GetQueryTypeByName("byTenantID");
		}

		/// <summary>
		/// The entity name comes from Document.ENTITY_NAME. It is used only by the queries built in
		/// Initialize; the constructor passes the literal "Document".
		/// </summary>
		private static readonly string ENTITY_NAME = Document.ENTITY_NAME;

		private EntityReferenceNullableQueryType<Document> byFileID;
		public EntityReferenceNullableQueryType<Document> ByFileID
		{
			get { return this.byFileID; }
		}

		private EntityReferenceQueryType<Document> byFileTypeID;
		public EntityReferenceQueryType<Document> ByFileTypeID
		{
			get { return this.byFileTypeID; }
		}

		private EntityReferenceQueryType<Document> byKindID;
		public EntityReferenceQueryType<Document> ByKindID
		{
			get { return this.byKindID; }
		}

		private EntityReferenceQueryType<Document> byStorageLocationID;
		public EntityReferenceQueryType<Document> ByStorageLocationID
		{
			get { return this.byStorageLocationID; }
		}

		private EntityReferenceQueryType<Document> byTenantID;
		public EntityReferenceQueryType<Document> ByTenantID
		{
			get { return this.byTenantID; }
		}

		/// <summary>
		/// These are assigned only in Initialize and stay null until it runs. Before takes one
		/// timestamp, Since takes one timestamp, and Between takes an interval.
		/// </summary>
		public EntityQueryType<Document, IQPStorLocIDDateCreate> ByStorageLocationIDAndNewer { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByDocumentDateBefore { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByDocumentDateSince { get; private set; }
		public EntityQueryType<Document, IQPTimeInterval> ByDocumentDateBetween { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByFileDateCreateBefore { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByFileDateCreateSince { get; private set; }
		public EntityQueryType<Document, IQPTimeInterval> ByFileDateCreateBetween { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByFileDateModifyBefore { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByFileDateModifySince { get; private set; }
		public EntityQueryType<Document, IQPTimeInterval> ByFileDateModifyBetween { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByFileDateAccessBefore { get; private set; }
		public EntityQueryType<Document, IQPTimeStamp> ByFileDateAccessSince { get; private set; }
		public EntityQueryType<Document, IQPTimeInterval> ByFileDateAccessBetween { get; private set; }

		public EntityQueryType<Document, long> OrphanByStorageLocation { get; private set; }

		/// <summary>
		/// The base initialization runs first, before any query is added. Each new query is then
		/// built and passed to AddQueryType right away, so the property and the registered entry
		/// refer to the same instance.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// This matches documents in one storage location whose DateCreate is at or after the
			// given value, so the bound is inclusive.
			ByStorageLocationIDAndNewer = new
				EntityQueryType<
					Document,
						IQPStorLocIDDateCreate>(
					ENTITY_NAME,
					"ByStorageLocationIDAndNewer",
					(doc, param) => doc.StorageLocationID == param.StorageLocationID &&
						doc.DateCreate >= param.DateCreate);
			base.AddQueryType(ByStorageLocationIDAndNewer);

			ByDocumentDateBefore = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByDocumentDateBefore",
					(doc, param) => doc.DateDocumentPublished < param.TimeStamp);
			base.AddQueryType(ByDocumentDateBefore);

			ByDocumentDateSince = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByDocumentDateSince",
					(doc, param) => doc.DateDocumentPublished >= param.TimeStamp);
			base.AddQueryType(ByDocumentDateSince);

			// The interval is half-open: Since is inclusive and Before is exclusive. With Since at
			// 10:00 and Before at 12:00, a document published at 10:00 matches but one published
			// at 12:00 does not. For the same value t, Before(t) and Since(t) split all documents
			// with no overlap.
			ByDocumentDateBetween = new
				EntityQueryType<
					Document,
						IQPTimeInterval>(
					ENTITY_NAME,
					"ByDocumentDateBetween",
					(doc, param) => doc.DateDocumentPublished >= param.Since && doc.DateDocumentPublished < param.Before);
			base.AddQueryType((IEntityQueryType)ByDocumentDateBetween);

			// The file-date queries compare through the File reference rather than Document's own
			// columns. The BeforeDelete* scalars are not used by any of them.
			ByFileDateCreateBefore = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByFileDateCreateBefore",
					(doc, param) => doc.File.FileDateCreate < param.TimeStamp);
			base.AddQueryType(ByFileDateCreateBefore);

			ByFileDateCreateSince = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByFileDateCreateSince",
					(doc, param) => doc.File.FileDateCreate >= param.TimeStamp);
			base.AddQueryType(ByFileDateCreateSince);

			ByFileDateCreateBetween = new
				EntityQueryType<
					Document,
						IQPTimeInterval>(
					ENTITY_NAME,
					"ByFileDateCreateBetween",
					(doc, param) => doc.File.FileDateCreate >= param.Since && doc.File.FileDateCreate < param.Before);
			base.AddQueryType(ByFileDateCreateBetween);

			ByFileDateModifyBefore = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByFileDateModifyBefore",
					(doc, param) => doc.File.FileDateModify < param.TimeStamp);
			base.AddQueryType(ByFileDateModifyBefore);

			ByFileDateModifySince = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByFileDateModifySince",
					(doc, param) => doc.File.FileDateModify >= param.TimeStamp);
			base.AddQueryType(ByFileDateModifySince);

			ByFileDateModifyBetween = new
				EntityQueryType<
					Document,
						IQPTimeInterval>(
					ENTITY_NAME,
					"ByFileDateModifyBetween",
					(doc, param) => doc.File.FileDateModify >= param.Since && doc.File.FileDateModify < param.Before);
			base.AddQueryType(ByFileDateModifyBetween);

			ByFileDateAccessBefore = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByFileDateAccessBefore",
					(doc, param) => doc.File.FileDateAccess < param.TimeStamp);
			base.AddQueryType(ByFileDateAccessBefore);

			ByFileDateAccessSince = new
				EntityQueryType<
					Document,
						IQPTimeStamp>(
					ENTITY_NAME,
					"ByFileDateAccessSince",
					(doc, param) => doc.File.FileDateAccess >= param.TimeStamp);
			base.AddQueryType(ByFileDateAccessSince);

			ByFileDateAccessBetween = new
				EntityQueryType<
					Document,
						IQPTimeInterval>(
					ENTITY_NAME,
					"ByFileDateAccessBetween",
					(doc, param) => doc.File.FileDateAccess >= param.Since && doc.File.FileDateAccess < param.Before);
			base.AddQueryType(ByFileDateAccessBetween);

			// The long parameter is compared with StorageLocationID. The query matches documents
			// in that location whose FileID is null, meaning no file is linked.
			OrphanByStorageLocation = new
				EntityQueryType<
					Document,
						long>(
					ENTITY_NAME,
					"OrphanByStorageLocation",
					(doc, param) => doc.StorageLocationID == param && doc.FileID == null);
			base.AddQueryType(OrphanByStorageLocation);
		}
	}
}
