namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a view that is opened with a parameter, such as the ID of the entity it
    /// shows; views without one pass NoData.Instance.
    /// </summary>
    /// <typeparam name="TParameter">Type of the parameter the view is opened with.</typeparam>
    public abstract class ViewModelBase<TParameter> : ViewModel
    {
        private readonly TParameter parameterValue;

        protected ViewModelBase(TParameter parameterValue)
        {
            this.parameterValue = parameterValue;
        }

        /// <summary>
        /// The parameter the view was opened with.
        /// </summary>
        public TParameter ParameterValue
        {
            get { return this.parameterValue; }
        }

        /// <summary>
        /// How the view presents its entities, e.g. whether the detail of the selected one is
        /// shown beside a list or tree; the commands that show and hide the detail change it.
        /// </summary>
        public ListPresentationViewModel Presentation { get; } = new ListPresentationViewModel();
    }
}
