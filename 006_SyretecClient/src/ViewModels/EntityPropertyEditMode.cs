namespace Syretec.Client.ViewModels;

/// <summary>
/// The edit action applied to an entity property.
/// </summary>
public enum EntityPropertyEditMode
{
   Select,
   Delete,
   Edit,
   LastReference = Select,   // the name the table edit control (007) reads for Select
   PropagateNull = Delete    // the name the table edit control (007) reads for Delete
}
