/*
 * Holds the German and English texts of command verbs, names and descriptions as classes. Each
 * class here is sealed, serializable and derives from UserMessage, and it carries its two texts in
 * a German and an English info attribute, so a text is picked by its type. Most commands have a
 * pair of classes: a _Name class with the short label and a _Description class with a longer
 * sentence. A CmdVerb class gives the bare verb. The classes are grouped by command: closing a
 * view, switching rights, dialog confirm and cancel, entry editing, detail view and column width
 * reset.
 */
using System;
using Syretec.General.Messages;

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Texts of the commands the command providers add to every view of their kind.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Schließen")]
    [UserMessageInfoEnAttribute("Close")]
    public sealed class CmdVerbClose : UserMessage
    {
        /// <summary>
        /// Only forwards to the parameterless base constructor; every class in this file declares
        /// the same empty constructor.
        /// </summary>
        public CmdVerbClose() : base() { }
    }

    /// <summary>
    /// Name and description of the close command; the description says what closing does to the
    /// view, and CmdVerbClose above holds the bare verb.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Fenster schließen")]
    [UserMessageInfoEnAttribute("Close window")]
    public sealed class CmdCloseWindow_Name : UserMessage
    {
        public CmdCloseWindow_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Schließt die Ansicht")]
    [UserMessageInfoEnAttribute("Closes the view")]
    public sealed class CmdCloseWindow_Description : UserMessage
    {
        public CmdCloseWindow_Description() : base() { }
    }

    /// <summary>
    /// The Switch verb belongs with the two rights pairs below: CmdAdmin moves to administrator
    /// rights, and CmdNormalUser moves back to the rights of a normal user.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Wechseln")]
    [UserMessageInfoEnAttribute("Switch")]
    public sealed class CmdVerbSwitch : UserMessage
    {
        public CmdVerbSwitch() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Administratorrechte")]
    [UserMessageInfoEnAttribute("Administrative rights")]
    public sealed class CmdAdmin_Name : UserMessage
    {
        public CmdAdmin_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Arbeitet mit den Rechten eines Administrators")]
    [UserMessageInfoEnAttribute("Works with the rights of an administrator")]
    public sealed class CmdAdmin_Description : UserMessage
    {
        public CmdAdmin_Description() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Benutzerrechte")]
    [UserMessageInfoEnAttribute("User rights")]
    public sealed class CmdNormalUser_Name : UserMessage
    {
        public CmdNormalUser_Name() : base() { }
    }

    /// <summary>
    /// The word "wieder" / "again" marks this as the way back from the administrator state
    /// described by CmdAdmin_Description.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Arbeitet wieder mit den Rechten eines normalen Benutzers")]
    [UserMessageInfoEnAttribute("Works with the rights of a normal user again")]
    public sealed class CmdNormalUser_Description : UserMessage
    {
        public CmdNormalUser_Description() : base() { }
    }
}

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// This block reopens the same namespace, so the split only groups the dialog texts; the OK
    /// verb has the same text in German and English.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("OK")]
    [UserMessageInfoEnAttribute("OK")]
    public sealed class CmdVerbOk : UserMessage
    {
        public CmdVerbOk() : base() { }
    }

    /// <summary>
    /// The confirm name differs from the bare OK verb: "Übernehmen" / "Confirm" names the dialog
    /// command, and the description adds that the dialog closes.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Übernehmen")]
    [UserMessageInfoEnAttribute("Confirm")]
    public sealed class CmdDialogOk_Name : UserMessage
    {
        public CmdDialogOk_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Übernimmt die Eingaben und schließt den Dialog")]
    [UserMessageInfoEnAttribute("Confirms the input and closes the dialog")]
    public sealed class CmdDialogOk_Description : UserMessage
    {
        public CmdDialogOk_Description() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Abbrechen")]
    [UserMessageInfoEnAttribute("Cancel")]
    public sealed class CmdVerbCancel : UserMessage
    {
        public CmdVerbCancel() : base() { }
    }

    /// <summary>
    /// Same texts as CmdVerbCancel, but a separate type, so changing one leaves the other as it is.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Abbrechen")]
    [UserMessageInfoEnAttribute("Cancel")]
    public sealed class CmdDialogCancel_Name : UserMessage
    {
        public CmdDialogCancel_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Schließt den Dialog, ohne die Eingaben zu übernehmen")]
    [UserMessageInfoEnAttribute("Closes the dialog without confirming the input")]
    public sealed class CmdDialogCancel_Description : UserMessage
    {
        public CmdDialogCancel_Description() : base() { }
    }
}

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// The entry editing group pairs a name and a description for starting a new entry, starting an
    /// edit and cancelling an edit.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Neu")]
    [UserMessageInfoEnAttribute("New")]
    public sealed class CmdClientStartNew_Name : UserMessage
    {
        public CmdClientStartNew_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Beginnt einen neuen Eintrag")]
    [UserMessageInfoEnAttribute("Starts a new entry")]
    public sealed class CmdClientStartNew_Description : UserMessage
    {
        public CmdClientStartNew_Description() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Bearbeiten")]
    [UserMessageInfoEnAttribute("Edit")]
    public sealed class CmdClientStartEdit_Name : UserMessage
    {
        public CmdClientStartEdit_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Öffnet den Eintrag zum Bearbeiten")]
    [UserMessageInfoEnAttribute("Opens the entry for editing")]
    public sealed class CmdClientStartEdit_Description : UserMessage
    {
        public CmdClientStartEdit_Description() : base() { }
    }

    /// <summary>
    /// A third type with the texts "Abbrechen" / "Cancel"; its description sets it apart, since it
    /// discards changes and shows the entry again instead of closing a dialog.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Abbrechen")]
    [UserMessageInfoEnAttribute("Cancel")]
    public sealed class CmdClientCancelEdit_Name : UserMessage
    {
        public CmdClientCancelEdit_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Verwirft die Änderungen und zeigt den Eintrag wieder an")]
    [UserMessageInfoEnAttribute("Discards the changes and shows the entry again")]
    public sealed class CmdClientCancelEdit_Description : UserMessage
    {
        public CmdClientCancelEdit_Description() : base() { }
    }
}

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Show and Hide are the bare verbs of the detail view pairs below, which turn the details
    /// beside the list on and off.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Anzeigen")]
    [UserMessageInfoEnAttribute("Show")]
    public sealed class CmdVerbShow : UserMessage
    {
        public CmdVerbShow() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Ausblenden")]
    [UserMessageInfoEnAttribute("Hide")]
    public sealed class CmdVerbHide : UserMessage
    {
        public CmdVerbHide() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Details anzeigen")]
    [UserMessageInfoEnAttribute("Show details")]
    public sealed class CmdDetailViewOn_Name : UserMessage
    {
        public CmdDetailViewOn_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Zeigt die Details des ausgewählten Eintrags neben der Liste an")]
    [UserMessageInfoEnAttribute("Shows the details of the selected entry beside the list")]
    public sealed class CmdDetailViewOn_Description : UserMessage
    {
        public CmdDetailViewOn_Description() : base() { }
    }

    /// <summary>
    /// The Off pair mirrors the On pair above; each direction has its own name and description
    /// type.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Details ausblenden")]
    [UserMessageInfoEnAttribute("Hide details")]
    public sealed class CmdDetailViewOff_Name : UserMessage
    {
        public CmdDetailViewOff_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Blendet die Details des ausgewählten Eintrags aus")]
    [UserMessageInfoEnAttribute("Hides the details of the selected entry")]
    public sealed class CmdDetailViewOff_Description : UserMessage
    {
        public CmdDetailViewOff_Description() : base() { }
    }
}

namespace Syretec.Client.UserMessages
{
    /// <summary>
    /// Reset is the bare verb of the column width reset command below, which gives the table
    /// columns their original widths again.
    /// </summary>
    [Serializable]
    [UserMessageInfoDeAttribute("Zurücksetzen")]
    [UserMessageInfoEnAttribute("Reset")]
    public sealed class CmdVerbReset : UserMessage
    {
        public CmdVerbReset() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Spaltenbreiten zurücksetzen")]
    [UserMessageInfoEnAttribute("Reset column widths")]
    public sealed class CmdGridConfigReset_Name : UserMessage
    {
        public CmdGridConfigReset_Name() : base() { }
    }

    [Serializable]
    [UserMessageInfoDeAttribute("Gibt den Spalten der Tabelle wieder ihre ursprüngliche Breite")]
    [UserMessageInfoEnAttribute("Gives the columns of the table their original widths again")]
    public sealed class CmdGridConfigReset_Description : UserMessage
    {
        public CmdGridConfigReset_Description() : base() { }
    }
}
