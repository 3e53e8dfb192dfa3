namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Casts in selectors of view model paths, e.g. from the selected item of a list to the type
    /// of its entries.
    /// </summary>
    public static class ViewModelCastExt
    {
        /// <summary>
        /// The value as the type; null if it is not of the type.
        /// </summary>
        public static T As<T>(this object value)
            where T : class
        {
            return value as T;
        }
    }
}
