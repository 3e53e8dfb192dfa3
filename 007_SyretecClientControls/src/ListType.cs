namespace Syretec.Client.Controls
{
    /// <summary>
    /// List types (flavors of the list definitions of the display infos) a table viewer is set
    /// to: 0 is the standard list of an entity, 1 the list with a check box per item.
    /// </summary>
    public static class ListType
    {
        public const int STANDARD = 0;

        /// <summary>
        /// List with a check box per item, as the maintenance of many entries at once uses it.
        /// </summary>
        public const int EDIT_MAINTEINANCE = 1;

        /// <summary>
        /// Standard list shown without editing its entries.
        /// </summary>
        public const int NonEditable = 0;
    }
}
