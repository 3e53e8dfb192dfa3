/*
 * Pairs SCPersonView with SCPersonEdit through the standard entity view/edit bases; the create
 * variant also passes the save command name and the create-new-item command.
 */
using Syretec.Client.CommandContainer;

namespace Syretec.Client.Controls;

public class SCPersonViewEdit : SCEntityViewEditStandard<SCPersonView, SCPersonEdit>
{
	public SCPersonViewEdit() : base(c => c.SCPerson, c => c.SCPerson)
	{
	}
}

public class SCPersonViewEditCreate : SCEntityViewEditCreateStandard<SCPersonView, SCPersonEdit>
{
	public SCPersonViewEditCreate() : base(c => c.SCPerson,
						c => c.SCPerson,
						v => v.SCAppCmdNameSave,
						StandardCmdNames.CMD_CREATE_NEW_ITEM)
	{
	}
}
