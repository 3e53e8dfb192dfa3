using Syretec.Application;
using Syretec.Communication;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Entities.GuiEditors;
using Syretec.DocMgmt.Com.Base;
using Syretec.General;
using Syretec.General.Db.Generated;
using Syretec.Linq;
using Syretec.Localization;
using Syretec.Logging;
using Syretec.Pipes;
using Syretec.SystemCommands.Base;
using Syretec.ToolUtil;
using System;

namespace Syretec.Database.Entities.Descriptors
{
	/// <summary>
	/// Name: Document_Person
	/// ID: 20320
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class Document_PersonDesc : EntityDescriptorBase<IDocument_Person, Document_Person>
	{
		/// <summary>
		/// Name passed to the base constructor below; the descriptor registered with the container
		/// is told apart from the others by this name and the numeric ID next to it.
		/// </summary>
		public const String EntityName = "Document_Person";
		/// <summary>
		/// String form of the entity ID. It must stay equal to the literal passed to the base
		/// constructor and to the one parsed into entitynameid, because the three are kept as
		/// separate copies.
		/// </summary>
		public const String EntityNameIDString = "20320";
		public static int EntityNameID
		{
			get { return Document_PersonDesc.entitynameid; }
		}
		
		/// <summary>
		/// Parsed once when the type is initialized. If the string ever stopped being a valid
		/// integer, int.Parse would throw and the static initializer would fail, leaving the whole
		/// descriptor type unusable.
		/// </summary>
		private static readonly int entitynameid = int.Parse("20320");
		

		/// <summary>
		/// The base class receives the name and the ID as strings; the literals here repeat
		/// EntityName and EntityNameIDString and have to be changed together with them.
		/// </summary>
		public Document_PersonDesc() : base("Document_Person", "20320") { }			
		
		/// <summary>
		/// Marked so the container registration helper can find this method; the signature, static
		/// with one IGenericRegistrationContainer parameter, is kept the same across all
		/// descriptors.
		/// </summary>
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<Document_PersonDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IDocument_Person toEntity, IDocument_Person fromEntity)
		{
			// The copy includes the key, the timestamps, RowVersion and TenantID, so afterwards
			// toEntity refers to the same record as fromEntity rather than holding a new one with
			// copied content. Neither argument is checked, so a null on either side throws at the
			// first property access.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;

			// The link fields DocumentID, PersonID and PersonRelationID are copied as plain
			// values. No referenced objects are loaded or checked here.
			toEntity.DocumentID = fromEntity.DocumentID;
			toEntity.PersonID = fromEntity.PersonID;
			toEntity.PersonRelationID = fromEntity.PersonRelationID;

			// RowVersion is taken from the source as well. A later save of toEntity is therefore
			// compared against the source's version, not the version toEntity held before the
			// call.
			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: FileType
	/// ID: 20080
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class FileTypeDesc : EntityDescriptorBase<IFileType, FileType>
	{
		public const String EntityName = "FileType";
		public const String EntityNameIDString = "20080";
		public static int EntityNameID
		{
			get { return FileTypeDesc.entitynameid; }
		}
		
		/// <summary>
		/// Same rule as in the other descriptors: the three copies of "20080" (constant, parsed
		/// value, base argument) must agree.
		/// </summary>
		private static readonly int entitynameid = int.Parse("20080");
		

		public FileTypeDesc() : base("FileType", "20080") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<FileTypeDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IFileType toEntity, IFileType fromEntity)
		{
			// Every property listed on the interface here is assigned, including ID and
			// RowVersion. A property added to IFileType later must be added to this method too, or
			// it keeps its old value in toEntity.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;

			toEntity.Description = fromEntity.Description;
			// Extension, LocalAppFilePath and UseStandardApp are copied as plain values; this
			// method does no path or format checks.
			toEntity.Extension = fromEntity.Extension;
			toEntity.LocalAppFilePath = fromEntity.LocalAppFilePath;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
			toEntity.UseStandardApp = fromEntity.UseStandardApp;
		}
		
		
	}
	
	/// <summary>
	/// Name: KeyWord
	/// ID: 20070
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class KeyWordDesc : EntityDescriptorBase<IKeyWord, KeyWord>
	{
		public const String EntityName = "KeyWord";
		public const String EntityNameIDString = "20070";
		public static int EntityNameID
		{
			get { return KeyWordDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20070");
		

		public KeyWordDesc() : base("KeyWord", "20070") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<KeyWordDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IKeyWord toEntity, IKeyWord fromEntity)
		{
			// Full copy including ID, RowVersion and TenantID; toEntity afterwards stands for the
			// same stored KeyWord as fromEntity.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;

			toEntity.Description = fromEntity.Description;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Location
	/// ID: 20020
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class LocationDesc : EntityDescriptorBase<ILocation, Location>
	{
		public const String EntityName = "Location";
		public const String EntityNameIDString = "20020";
		public static int EntityNameID
		{
			get { return LocationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20020");
		

		public LocationDesc() : base("Location", "20020") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<LocationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(ILocation toEntity, ILocation fromEntity)
		{
			// Assignments run in alphabetical order apart from ID, which comes first. Each setter
			// runs on its own, so any setter side effects fire once per property in this order.
			toEntity.ID = fromEntity.ID;
			toEntity.City = fromEntity.City;
			toEntity.Country = fromEntity.Country;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.HouseNumber = fromEntity.HouseNumber;
			toEntity.PostalCode = fromEntity.PostalCode;

			// RowVersion and TenantID come from the source, so the target takes on the source's
			// tenant and concurrency version along with the address fields.
			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.Street = fromEntity.Street;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Organization
	/// ID: 20100
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class OrganizationDesc : EntityDescriptorBase<IOrganization, Organization>
	{
		public const String EntityName = "Organization";
		public const String EntityNameIDString = "20100";
		public static int EntityNameID
		{
			get { return OrganizationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20100");
		

		public OrganizationDesc() : base("Organization", "20100") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<OrganizationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IOrganization toEntity, IOrganization fromEntity)
		{
			// Full copy including the key and RowVersion. Calling this with the same object as
			// both arguments only reassigns each value to itself.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.Description = fromEntity.Description;
			toEntity.FullName = fromEntity.FullName;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: OrganizationCommunicationChannelRelation
	/// ID: 20110
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class OrganizationCommunicationChannelRelationDesc : EntityDescriptorBase<IOrganizationCommunicationChannelRelation, OrganizationCommunicationChannelRelation>
	{
		public const String EntityName = "OrganizationCommunicationChannelRelation";
		public const String EntityNameIDString = "20110";
		public static int EntityNameID
		{
			get { return OrganizationCommunicationChannelRelationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20110");
		

		public OrganizationCommunicationChannelRelationDesc() : base("OrganizationCommunicationChannelRelation", "20110") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<OrganizationCommunicationChannelRelationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IOrganizationCommunicationChannelRelation toEntity, IOrganizationCommunicationChannelRelation fromEntity)
		{
			// This relation type carries only descriptive fields (Name, Description) plus the
			// common key, date, version and tenant fields.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.Description = fromEntity.Description;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: OrganizationLocationRelation
	/// ID: 20130
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class OrganizationLocationRelationDesc : EntityDescriptorBase<IOrganizationLocationRelation, OrganizationLocationRelation>
	{
		public const String EntityName = "OrganizationLocationRelation";
		public const String EntityNameIDString = "20130";
		public static int EntityNameID
		{
			get { return OrganizationLocationRelationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20130");
		

		public OrganizationLocationRelationDesc() : base("OrganizationLocationRelation", "20130") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<OrganizationLocationRelationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IOrganizationLocationRelation toEntity, IOrganizationLocationRelation fromEntity)
		{
			// Same field set as the other relation-type descriptors: key, dates, Description,
			// Name, RowVersion, TenantID.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.Description = fromEntity.Description;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Organization_CommunicationChannel
	/// ID: 20120
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class Organization_CommunicationChannelDesc : EntityDescriptorBase<IOrganization_CommunicationChannel, Organization_CommunicationChannel>
	{
		public const String EntityName = "Organization_CommunicationChannel";
		public const String EntityNameIDString = "20120";
		public static int EntityNameID
		{
			get { return Organization_CommunicationChannelDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20120");
		

		public Organization_CommunicationChannelDesc() : base("Organization_CommunicationChannel", "20120") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<Organization_CommunicationChannelDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IOrganization_CommunicationChannel toEntity, IOrganization_CommunicationChannel fromEntity)
		{
			// CommunicationChannelID, CommunicationChannelRelationID and OrganizationID are copied
			// as raw IDs; whether they point at existing rows is not checked here.
			toEntity.ID = fromEntity.ID;
			toEntity.CommunicationChannelID = fromEntity.CommunicationChannelID;
			toEntity.CommunicationChannelRelationID = fromEntity.CommunicationChannelRelationID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.OrganizationID = fromEntity.OrganizationID;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Organization_Location
	/// ID: 20140
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class Organization_LocationDesc : EntityDescriptorBase<IOrganization_Location, Organization_Location>
	{
		public const String EntityName = "Organization_Location";
		public const String EntityNameIDString = "20140";
		public static int EntityNameID
		{
			get { return Organization_LocationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20140");
		

		public Organization_LocationDesc() : base("Organization_Location", "20140") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<Organization_LocationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IOrganization_Location toEntity, IOrganization_Location fromEntity)
		{
			// LocationID, LocationRelationID and OrganizationID are copied as raw IDs, so the
			// target ends up linking the same location and organization as the source.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.LocationID = fromEntity.LocationID;
			toEntity.LocationRelationID = fromEntity.LocationRelationID;
			toEntity.OrganizationID = fromEntity.OrganizationID;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Person
	/// ID: 20200
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class PersonDesc : EntityDescriptorBase<IPerson, Person>
	{
		public const String EntityName = "Person";
		public const String EntityNameIDString = "20200";
		public static int EntityNameID
		{
			get { return PersonDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20200");
		

		public PersonDesc() : base("Person", "20200") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<PersonDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IPerson toEntity, IPerson fromEntity)
		{
			// Full copy of a Person, including Title and TenantID; toEntity afterwards matches
			// fromEntity in every listed property.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.Description = fromEntity.Description;
			toEntity.FirstName = fromEntity.FirstName;
			toEntity.LastName = fromEntity.LastName;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
			toEntity.Title = fromEntity.Title;
		}
		
		
	}
	
	/// <summary>
	/// Name: PersonCommunicationChannelRelation
	/// ID: 20210
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class PersonCommunicationChannelRelationDesc : EntityDescriptorBase<IPersonCommunicationChannelRelation, PersonCommunicationChannelRelation>
	{
		public const String EntityName = "PersonCommunicationChannelRelation";
		public const String EntityNameIDString = "20210";
		public static int EntityNameID
		{
			get { return PersonCommunicationChannelRelationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20210");
		

		public PersonCommunicationChannelRelationDesc() : base("PersonCommunicationChannelRelation", "20210") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<PersonCommunicationChannelRelationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IPersonCommunicationChannelRelation toEntity, IPersonCommunicationChannelRelation fromEntity)
		{
			// Copies key, dates, Description, Name, RowVersion and TenantID.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.Description = fromEntity.Description;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: PersonLocationRelation
	/// ID: 20230
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class PersonLocationRelationDesc : EntityDescriptorBase<IPersonLocationRelation, PersonLocationRelation>
	{
		public const String EntityName = "PersonLocationRelation";
		public const String EntityNameIDString = "20230";
		public static int EntityNameID
		{
			get { return PersonLocationRelationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20230");
		

		public PersonLocationRelationDesc() : base("PersonLocationRelation", "20230") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<PersonLocationRelationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IPersonLocationRelation toEntity, IPersonLocationRelation fromEntity)
		{
			// Copies key, dates, Description, Name, RowVersion and TenantID.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.Description = fromEntity.Description;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: PersonOrganizationRelation
	/// ID: 20250
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class PersonOrganizationRelationDesc : EntityDescriptorBase<IPersonOrganizationRelation, PersonOrganizationRelation>
	{
		public const String EntityName = "PersonOrganizationRelation";
		public const String EntityNameIDString = "20250";
		public static int EntityNameID
		{
			get { return PersonOrganizationRelationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20250");
		

		public PersonOrganizationRelationDesc() : base("PersonOrganizationRelation", "20250") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<PersonOrganizationRelationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IPersonOrganizationRelation toEntity, IPersonOrganizationRelation fromEntity)
		{
			// Copies key, dates, Description, Name, RowVersion and TenantID.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.Description = fromEntity.Description;
			toEntity.Name = fromEntity.Name;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Person_CommunicationChannel
	/// ID: 20220
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class Person_CommunicationChannelDesc : EntityDescriptorBase<IPerson_CommunicationChannel, Person_CommunicationChannel>
	{
		public const String EntityName = "Person_CommunicationChannel";
		public const String EntityNameIDString = "20220";
		public static int EntityNameID
		{
			get { return Person_CommunicationChannelDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20220");
		

		public Person_CommunicationChannelDesc() : base("Person_CommunicationChannel", "20220") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<Person_CommunicationChannelDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IPerson_CommunicationChannel toEntity, IPerson_CommunicationChannel fromEntity)
		{
			// CommunicationChannelID, CommunicationChannelRelationID and PersonID are copied as
			// raw IDs; the linked channel and person are not loaded here.
			toEntity.ID = fromEntity.ID;
			toEntity.CommunicationChannelID = fromEntity.CommunicationChannelID;
			toEntity.CommunicationChannelRelationID = fromEntity.CommunicationChannelRelationID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.PersonID = fromEntity.PersonID;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Person_Location
	/// ID: 20240
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class Person_LocationDesc : EntityDescriptorBase<IPerson_Location, Person_Location>
	{
		public const String EntityName = "Person_Location";
		public const String EntityNameIDString = "20240";
		public static int EntityNameID
		{
			get { return Person_LocationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20240");
		

		public Person_LocationDesc() : base("Person_Location", "20240") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<Person_LocationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IPerson_Location toEntity, IPerson_Location fromEntity)
		{
			// LocationID, LocationRelationID and PersonID are copied as raw IDs.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.LocationID = fromEntity.LocationID;
			toEntity.LocationRelationID = fromEntity.LocationRelationID;
			toEntity.PersonID = fromEntity.PersonID;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: Person_Organization
	/// ID: 20260
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class Person_OrganizationDesc : EntityDescriptorBase<IPerson_Organization, Person_Organization>
	{
		public const String EntityName = "Person_Organization";
		public const String EntityNameIDString = "20260";
		public static int EntityNameID
		{
			get { return Person_OrganizationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20260");
		

		public Person_OrganizationDesc() : base("Person_Organization", "20260") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<Person_OrganizationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IPerson_Organization toEntity, IPerson_Organization fromEntity)
		{
			// OrganizationID, OrganizationRelationID and PersonID are copied as raw IDs.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.OrganizationID = fromEntity.OrganizationID;
			toEntity.OrganizationRelationID = fromEntity.OrganizationRelationID;
			toEntity.PersonID = fromEntity.PersonID;

			toEntity.RowVersion = fromEntity.RowVersion;
			toEntity.TenantID = fromEntity.TenantID;
		}
		
		
	}
	
	/// <summary>
	/// Name: StorageLocation
	/// ID: 20030
	/// </summary> 
	[ContainerRegistrationInfoClass]
	public class StorageLocationDesc : EntityDescriptorBase<IStorageLocation, StorageLocation>
	{
		public const String EntityName = "StorageLocation";
		public const String EntityNameIDString = "20030";
		public static int EntityNameID
		{
			get { return StorageLocationDesc.entitynameid; }
		}
		
		private static readonly int entitynameid = int.Parse("20030");
		

		public StorageLocationDesc() : base("StorageLocation", "20030") { }			
		
		[ContainerRegisterMethod]
		public static void Register(Syretec.Composition.IGenericRegistrationContainer c)
		{
			Syretec.Composition.ContainerRegistrationHelperGeneral.RegisterEntityInfo<StorageLocationDesc>(c);
		}
		
		/// <summary>
		/// Assign each property from fromEntity to toEntity. This relies only on the setter and getter
		/// working. The signature is AssignFrom(toEntity,fromEntity) analog to e.g. a method like UpdateLogEntityRaiseChangeEvent(
		/// oldLogEntity, newLogEntity).
		/// </summary>
		/// <param name="toEntity">Object to change</param>
		/// <param name="fromEntity">object whose state to adopt</param>
		public override void AssignFrom(IStorageLocation toEntity, IStorageLocation fromEntity)
		{
			// Besides the definition fields, this copy also takes the source's last-evaluation
			// results (DateLastEval, the four Duration values, IsOrphan, NumOrphanDocuments), so
			// the target reports the source's most recent evaluation.
			toEntity.ID = fromEntity.ID;
			toEntity.DateCreate = fromEntity.DateCreate;
			toEntity.DateLastEval = fromEntity.DateLastEval;
			toEntity.DateModify = fromEntity.DateModify;
			toEntity.DateStartDocument = fromEntity.DateStartDocument;
			toEntity.Definition = fromEntity.Definition;
			toEntity.Description = fromEntity.Description;
			toEntity.DurationLastEvalDatabaseRead = fromEntity.DurationLastEvalDatabaseRead;
			toEntity.DurationLastEvalDatabaseWrite = fromEntity.DurationLastEvalDatabaseWrite;
			toEntity.DurationLastEvalFileSystemRead = fromEntity.DurationLastEvalFileSystemRead;
			toEntity.DurationLastEvalTotal = fromEntity.DurationLastEvalTotal;
			toEntity.IsOrphan = fromEntity.IsOrphan;
			toEntity.Name = fromEntity.Name;
			toEntity.NumOrphanDocuments = fromEntity.NumOrphanDocuments;
			// RootDirectoryID is copied as a raw ID; the directory itself is not touched.
			toEntity.RootDirectoryID = fromEntity.RootDirectoryID;

			toEntity.RowVersion = fromEntity.RowVersion;
			// State and Type are copied as they are, with no check on their values.
			toEntity.State = fromEntity.State;
			toEntity.TenantID = fromEntity.TenantID;
			toEntity.Type = fromEntity.Type;
		}
		
		
	}
	
	
}
