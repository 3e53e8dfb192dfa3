/*
 * Supplies six menu item definitions for the standard document-management views. The same three
 * view descriptors (default, classify, detail) appear once under MAIN_VIEW_COL and once under
 * TOOL_COL, and the provider is registered under its class name.
 */
using Syretec.Composition;

namespace Syretec.Client.Menu;

    [ContainerRegistrationInfoClass()]
    internal class StandardDocMgmtMenuItemDefinitionProvider : IMenuItemDefinitionProvider
    { 
        /// <summary>
        /// nameof ties the registration key to the class name, so renaming the class also changes
        /// the key.
        /// </summary>
        public const string NAME = nameof(StandardDocMgmtMenuItemDefinitionProvider);

        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        { 
            c.RegisterMenuItemDefinitionProvider<StandardDocMgmtMenuItemDefinitionProvider>(NAME);
        }

        /// <summary>
        /// This is a lazy iterator, so each enumeration builds new definitions. Default, classify
        /// and detail carry the values 100, 110 and 120 in both groups.
        /// </summary>
        public IEnumerable<MenuItemDefinition> GetMenutItemDefinitions()
        {
            yield return new MenuItemDefinition("MAIN_VIEW_COL", "MAIN_VIEW_DOC_DEFAULT_SEC", MenuItemType.View, 100, StandardDocMgmtDescriptors.VIEW_DEFAULT);             
            yield return new MenuItemDefinition("MAIN_VIEW_COL", "MAIN_VIEW_DOC_CLASSIFY_SEC", MenuItemType.View, 110, StandardDocMgmtDescriptors.VIEW_CLASSIFY);
            yield return new MenuItemDefinition("MAIN_VIEW_COL", "MAIN_VIEW_DOC_DETAIL_SEC", MenuItemType.View, 120, StandardDocMgmtDescriptors.VIEW_DETAIL);

            yield return new MenuItemDefinition("TOOL_COL", "TOOLBAR_VIEW_DOC_DEFAULT_SEC", MenuItemType.View, 100, StandardDocMgmtDescriptors.VIEW_DEFAULT);
            yield return new MenuItemDefinition("TOOL_COL", "TOOLBAR_VIEW_DOC_CLASSIFY_SEC", MenuItemType.View, 110, StandardDocMgmtDescriptors.VIEW_CLASSIFY);
            yield return new MenuItemDefinition("TOOL_COL", "TOOLBAR_VIEW_DOC_DETAIL_SEC", MenuItemType.View, 120, StandardDocMgmtDescriptors.VIEW_DETAIL);
        }       
    }
