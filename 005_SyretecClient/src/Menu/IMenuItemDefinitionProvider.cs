using System.Collections.Generic;

namespace Syretec.Client.Menu
{
    /// <summary>
    /// Adds sections to the menus and tool bars of the main window. The providers are registered
    /// by name, so every part of the client can add its own.
    /// </summary>
    public interface IMenuItemDefinitionProvider
    {
        IEnumerable<MenuItemDefinition> GetMenutItemDefinitions();
    }
}
