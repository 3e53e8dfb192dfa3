using System;
using Syretec.Client.View;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// What a hosting control passes when it asks a factory, of a simple control or of a control
    /// view, for its part: the factory, the view type and the parameter the part starts with.
    /// </summary>
    public sealed class ControlWithControlViewModelArgs<TFactory>
        where TFactory : class
    {
        public ControlWithControlViewModelArgs(TFactory factory, IViewTypeInfo viewTypeInfo, object parameter)
        {
            Factory = factory ?? throw new ArgumentNullException(nameof(factory));
            ViewTypeInfo = viewTypeInfo ?? throw new ArgumentNullException(nameof(viewTypeInfo));
            Parameter = parameter;
        }

        public TFactory Factory { get; }

        public IViewTypeInfo ViewTypeInfo { get; }

        public object Parameter { get; }
    }
}
