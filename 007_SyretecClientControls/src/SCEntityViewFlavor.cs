namespace Syretec.Client.Controls
{
    /// <summary>
    /// Flavors of the entity views a reference or hyperlink opens.
    /// </summary>
    public static class SCEntityViewFlavor
    {
        /// <summary>
        /// The standard view of the entity.
        /// </summary>
        public const int FLAVOUR_DEFAULT = 0;

        /// <summary>
        /// A view of the entity on its own, for links in windows outside the main window.
        /// </summary>
        public const int FLAVOUR_ISOLATED = 1;
    }
}
