using System;
using System.Linq.Expressions;
using System.Windows;

using Syretec.Client.View;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Container of the reference to one entity: the reference control its factory makes shows
    /// the entity with the ID SCQueryParameter, and opens its view in the flavor
    /// SCEntityViewFlavor. Without an entity ID, nothing is shown.
    /// </summary>
    public class SCEntityReferenceContainer : SCControlContainerBase
    {
        private static readonly Type ThisClass = typeof(SCEntityReferenceContainer);

        public static readonly DependencyProperty SCEntityViewFlavorProperty = DependencyProperty.Register(
            "SCEntityViewFlavor", typeof(int), ThisClass);

        public int SCEntityViewFlavor
        {
            get { return (int)GetValue(SCEntityViewFlavorProperty); }
            set { SetValue(SCEntityViewFlavorProperty, value); }
        }

        protected override Type SCHostControlType => typeof(SCEntityReference);

        /// <summary>
        /// Shows the reference to the entity of the type entityName whose ID the selector names.
        /// </summary>
        public void SCInitAndBind<TSource>(string entityName, TSource source, Expression<Func<TSource, long?>> idSelector, int flavor = 0)
        {
            SCEntityViewFlavor = flavor;
            SCControlContractName = (SCEntityDisplayInfos.GetByEntityName(Tracer.Instance.GenericEvent, entityName) as EntityDisplayInfoStandard)?.GetViewControlViewContractName(flavor);
            SCControl.SetBinding(this, SCQueryParameterProperty, source, idSelector);
        }

        protected override bool SCCanOpen(object parameter)
        {
            return parameter is long id && id != 0;
        }

        protected override void OnSCControlOpened(ApplicationEvent evt)
        {
            base.OnSCControlOpened(evt);
            if (Content is SCEntityReference reference)
            {
                SCControl.SetSimpleBinding(reference, SCEntityReference.SCEntityViewFlavorProperty, this, SCEntityViewFlavorProperty);
            }
        }
    }
}
