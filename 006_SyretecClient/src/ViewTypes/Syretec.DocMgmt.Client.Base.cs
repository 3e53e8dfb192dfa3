namespace Syretec.Client.ViewTypes
{
	/// <summary>
	/// With a single member at 0, every unassigned value of this enum equals Default. Casting any
	/// other integer still yields a value, but no named one.
	/// </summary>
	public enum PersonCommunicationChannelRelation_ViewFlavor
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_Org__PCCR)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum PersonLocationRelation_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (Person Location Relation, type C_Org__PLR)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum PersonLocationRelation_ViewFlavor
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_Org__PLR)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum PersonOrganizationRelation_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_Org__POR)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum PersonOrganizationRelation_ViewFlavor
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_Org__POR)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	/// <summary>
	/// The only member is 0, so default(Person_CommunicationChannel_ListType) already equals
	/// byPerson. Any cast integer other than 0 compiles but names no member.
	/// </summary>
	public enum Person_CommunicationChannel_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (Communication Channel of Person, type C_Org__P__CC)
		/// </summary>
		byPerson = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	/// <summary>
	/// Default is 0 and is therefore what an unset value of this type holds. WithCheckedColumn must
	/// stay 1 if members are reordered, since each number is given explicitly.
	/// </summary>
	public enum Person_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_Org__Persons)
		/// </summary>
		Default = 0,
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_Org__Persons)
		/// </summary>
		WithCheckedColumn = 1
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum Person_Location_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (Locations of Person, type C_Org__P__Loc)
		/// </summary>
		byPerson = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum Person_Organization_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (Organizations of Person, type C_Org__P__Org)
		/// </summary>
		byPerson = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum Person_ViewFlavor
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_Org__Person)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	/// <summary>
	/// Default is 0 and is the only member, so a zero-initialized value already selects it.
	/// </summary>
	public enum StorLocFileSysMatch_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (List of Storage Location File System Matches, type C_FSM)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	/// <summary>
	/// byStorageLocationDirectory is 0, so default(StorageLocationDirectory_Evaluation_ListType)
	/// selects it rather than the Detail variant. Keep 0 and 1 fixed when adding members, because
	/// the numbers are set explicitly rather than by position.
	/// </summary>
	public enum StorageLocationDirectory_Evaluation_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (Evaluations of Storage Location Directory, type C_FSM__StLD__Eval)
		/// </summary>
		byStorageLocationDirectory = 0,
		/// <summary>
		/// Legend: multiple screens within the same plugin (Evaluations of Storage Location Directory Detail, type C_FSM__StLD__Eval)
		/// </summary>
		byStorageLocationDirectoryDetail = 1
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum StorageLocationDirectory_Exclusion_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (List of Storage Location Directory Exclusions, type C_FSM__StLD__Excl)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum StorageLocationDirectory_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (List of Storage Location Directories, type C_FSM__StLD)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum StorageLocationDirectory_ViewFlavor
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_FSM__StLD)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum StorageLocationFile_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (List of Storage Location Files, type C_FSM__StLF)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum StorageLocationFile_ViewFlavor
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (Storage Location File, type C_FSM__StLF)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	/// <summary>
	/// Both members carry explicit numbers, so reordering them leaves each value unchanged. A new
	/// member needs a number not yet used, or it would alias one of these. Because
	/// MultiSelectByStorageLocation is 0, an uninitialized field of this type reads as the
	/// multi-select variant, not the list.
	/// </summary>
	public enum StorageLocation_FileType_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_FSM__StL__FT)
		/// </summary>
		MultiSelectByStorageLocation = 0,
		/// <summary>
		/// Legend: multiple screens within the same plugin (List of File Types of Storage Location, type C_FSM__StL__FT)
		/// </summary>
		ListByStorageLocation = 1
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum StorageLocation_ListType
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_FSM__StL)
		/// </summary>
		Default = 0
	}
}
namespace Syretec.Client.ViewTypes
{
	public enum StorageLocation_ViewFlavor
	{
		/// <summary>
		/// Legend: multiple screens within the same plugin (, type C_FSM__StL)
		/// </summary>
		Default = 0
	}
}
