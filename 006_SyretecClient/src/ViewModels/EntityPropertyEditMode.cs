namespace Syretec.Client.ViewModels;

/// <summary>
/// The edit action applied to an entity property.
/// </summary>
public enum EntityPropertyEditMode
{
   Select,
   Delete,
   Edit
}
