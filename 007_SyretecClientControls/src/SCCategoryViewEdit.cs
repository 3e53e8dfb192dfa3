/*
 * Two category view/edit controls that pair SCCategoryView with SCCategoryEdit, each reaching the
 * category through SCCategory. The create variant also passes a save-command selector and the
 * standard create-new-item command name.
 */
using System.Windows;
using Syretec.Client.Controls;

namespace Syretec.Client.Controls
{
    public class SCCategoryViewEdit : SCEntityViewEditStandard<SCCategoryView, SCCategoryEdit>
    {
        public SCCategoryViewEdit() : base(c => c.SCCategory, c => c.SCCategory)
        {
        }
    }

    public class SCCategoryViewEditCreate : SCEntityViewEditCreateStandard<SCCategoryView, SCCategoryEdit>
    {
        public SCCategoryViewEditCreate() : base(c => c.SCCategory, c => c.SCCategory, v => v.SCAppCmdNameSave, CommandContainer.StandardCmdNames.CMD_CREATE_NEW_ITEM)
        {
        }
    }
}
