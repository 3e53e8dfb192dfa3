namespace Syretec.Client.Controls
{
    /// <summary>
    /// View/edit control of one entity that can also enter a new entity, the control type the
    /// view/edit/create factories of the entities are registered for.
    /// </summary>
    public class SCEntityViewEditCreate : SCEntityViewEdit
    {
    }
}
