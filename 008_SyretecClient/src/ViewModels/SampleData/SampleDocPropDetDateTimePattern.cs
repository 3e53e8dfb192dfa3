/*
 * Holds design-time sample values for a DocPropDetDateTimePattern entry: a pattern string with a
 * position, belonging to one DocPropDetDateTime, plus the list type used by that parent's Patterns
 * property. Each property stores and returns its field unchanged. The public constructor names the
 * entity, AsEntity returns this object, and IEntity.ID forwards to the base ID.
 */
using Syretec.Client;
using Syretec.Client.ViewModel;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Base;
using Syretec.DocMgmt.General.Base;
using Syretec.General.Communication;
using Syretec.DocMgmt.Com.Base;
using System;

namespace Syretec.Client.ViewModels.SampleData
{
	public class SampleDocPropDetDateTimePattern : SampleDataEntityViewModel,  IDocPropDetDateTimePattern
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		private long docPropDetDateTimeID;
		private string pattern;
		/// <summary>
		/// Position is stored as given, starting at 0. Changing it does not renumber or reorder
		/// sibling patterns, so duplicates such as two entries at 1 are kept.
		/// </summary>
		private int position;
		private long rowVersion;
		private long tenantID;
		/// <summary>
		/// The DocPropDetDateTime object and DocPropDetDateTimeID are set separately, and assigning
		/// the parent does not add this entry to its Patterns list.
		/// </summary>
		private SampleDocPropDetDateTime docPropDetDateTime;
		private SampleTenant tenant;
	
		public SampleDocPropDetDateTimePattern() : base ("DocPropDetDateTimePattern")
		{
		}
		
		protected SampleDocPropDetDateTimePattern(string entityName) : base (entityName)
		{
		}
	
		public DateTime DateCreate
		{
			get { return dateCreate; }
			set { dateCreate = value; }
		}
	
		public DateTime DateModify
		{
			get { return dateModify; }
			set { dateModify = value; }
		}
	
		public long DocPropDetDateTimeID
		{
			get { return docPropDetDateTimeID; }
			set { docPropDetDateTimeID = value; }
		}
	
		public string Pattern
		{
			get { return pattern; }
			set { pattern = value; }
		}
	
		public int Position
		{
			get { return position; }
			set { position = value; }
		}
	
		public long RowVersion
		{
			get { return rowVersion; }
			set { rowVersion = value; }
		}
	
		public override long TenantID
		{
			get { return tenantID; }
			set { tenantID = value; }
		}
	
		public SampleDocPropDetDateTime DocPropDetDateTime
		{
			get { return docPropDetDateTime; }
			set { docPropDetDateTime = value; }
		}
	
		public SampleTenant Tenant
		{
			get { return tenant; }
			set { tenant = value; }
		}

		public override IEntity AsEntity ()
		{
			return this;
		}

		/// <summary>
		/// Routes IEntity.ID to base.ID.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDocPropDetDateTimePatternList : SampleDataEntityViewModelList<SampleDocPropDetDateTimePattern>
	{
		public SampleDocPropDetDateTimePatternList()
		{
		}
	}
}
