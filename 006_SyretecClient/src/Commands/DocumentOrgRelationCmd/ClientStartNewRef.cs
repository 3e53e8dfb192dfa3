using Syretec.Client.CommandContainer;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;

namespace Syretec.Client.Commands.DocumentOrgRelationCmd
{
    /// <summary>
    /// startet das Anlegen einer neuen Dokument-Organisation-Beziehung
    /// </summary>

    public class ClientStartNewRef : AppCmdReference
    {
        /// <summary>
        /// der Konstruktor mit den notwendigen Abhängigkeiten
        /// </summary>
        /// <param name="viewModel">das ViewModel für das Kommando</param>
        public ClientStartNewRef (IViewModel viewModel): 
                                   base (viewModel, Create.commandData, 
                                         StandardCmdNames.CMD_CREATE_START)
        {
            
        } // ClientStartNewRef
    } // ClientStartNewRef
}
