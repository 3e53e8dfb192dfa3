using System;
using System.Globalization;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Registration of a view factory: which view type it builds, of which kind, and for a part
    /// of a view, for which kind of hosting control. The factory itself is created when it is
    /// first needed.
    /// </summary>
    public sealed class ViewFactoryRegistration
    {
        public ViewFactoryRegistration(ViewFactoryKind kind, string viewTypeID, Type hostControlType, Type factoryType)
        {
            if (string.IsNullOrEmpty(viewTypeID))
                throw new ArgumentNullException(nameof(viewTypeID));
            if (kind == ViewFactoryKind.SimpleControl && hostControlType == null)
                throw new ArgumentNullException(nameof(hostControlType));

            Kind = kind;
            ViewTypeID = viewTypeID;
            HostControlType = hostControlType;
            FactoryType = factoryType ?? throw new ArgumentNullException(nameof(factoryType));
        }

        public ViewFactoryKind Kind { get; }

        public string ViewTypeID { get; }

        /// <summary>
        /// The control that hosts a part of a view; null for windows and control views.
        /// </summary>
        public Type HostControlType { get; }

        public Type FactoryType { get; }

        /// <summary>
        /// Name of the registration in the container; one name per kind, host control and view
        /// type, so a second registration of the same view replaces the first.
        /// </summary>
        public string Key
            => string.Format(CultureInfo.InvariantCulture, "{0}:{1}:{2}", Kind, HostControlType?.FullName, ViewTypeID);

        public override string ToString() => Key + " -> " + FactoryType.FullName;
    }
}
