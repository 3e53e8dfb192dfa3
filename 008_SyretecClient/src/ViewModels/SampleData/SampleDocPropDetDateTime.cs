/*
 * Holds design-time sample values for a DocPropDetDateTime record: its name, description, default
 * value with a default-value type, and an ordered set of patterns. A list type for these records
 * is also defined. The properties only store fields, so no default is resolved and no pattern is
 * checked here. The public constructor passes the entity name to the base, AsEntity returns the
 * object itself, and IEntity.ID shares the base ID.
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
	public class SampleDocPropDetDateTime : SampleDataEntityViewModel,  IDocPropDetDateTime
	{
		private DateTime dateCreate;
		private DateTime dateModify;
		/// <summary>
		/// DefaultValue is nullable and starts as null, and it is not checked against
		/// DefaultValueType, so any pair of values can be held.
		/// </summary>
		private DateTime? defaultValue;
		private DateTimeDefaultValueType defaultValueType;
		private string description;
		private string name;
		private long rowVersion;
		private long tenantID;
		private SampleTenant tenant;
		/// <summary>
		/// Patterns is null until assigned, and the patterns it holds are not sorted by their
		/// Position here.
		/// </summary>
		private SampleDocPropDetDateTimePatternList patterns;
	
		public SampleDocPropDetDateTime() : base ("DocPropDetDateTime")
		{
		}
		
		protected SampleDocPropDetDateTime(string entityName) : base (entityName)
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
	
		public DateTime? DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}
	
		public DateTimeDefaultValueType DefaultValueType
		{
			get { return defaultValueType; }
			set { defaultValueType = value; }
		}
	
		public string Description
		{
			get { return description; }
			set { description = value; }
		}
	
		public string Name
		{
			get { return name; }
			set { name = value; }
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
	
		public SampleTenant Tenant
		{
			get { return tenant; }
			set { tenant = value; }
		}
	
		public SampleDocPropDetDateTimePatternList Patterns
		{
			get { return patterns; }
			set { patterns = value; }
		}

		public override IEntity AsEntity ()
		{
			return this;
		}

		/// <summary>
		/// Forwards to base.ID so there is one identifier.
		/// </summary>
		long IEntity.ID
		{
			get { return base.ID; }
			set { base.ID = value; }
		}
	}

	public class SampleDocPropDetDateTimeList : SampleDataEntityViewModelList<SampleDocPropDetDateTime>
	{
		public SampleDocPropDetDateTimeList()
		{
		}
	}
}
