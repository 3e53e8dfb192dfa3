/*
 * Shows the icon of the entity set in SCEntity and hands mouse moves over it to EntityDragHelper,
 * which handles dragging the entity. Setting SCEntity looks up its display info, first by view
 * model type and then by entity name, and takes the icon key for the current SCSize. On a mouse
 * move, the entity's name and ID are passed to the helper.
 */
using System;
using System.Windows;
using System.Windows.Input;

using Syretec.Client.View;
using Syretec.Database;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// Icon of an entity that can be dragged onto drop targets (e.g. a category onto the
    /// categories of a document).
    /// </summary>
    public class SCEntityDragIcon : SCStandardIconImage
    {
        private static readonly Type ThisClass = typeof(SCEntityDragIcon);

        public static readonly DependencyProperty SCEntityProperty = DependencyProperty.Register(
            "SCEntity", typeof(object), ThisClass,
            new FrameworkPropertyMetadata
            {
                PropertyChangedCallback = (sender, args) => SCControl.OnSCPropertyChanged<SCEntityDragIcon, object>(sender, args,
                    (c, evt, oldValue, newValue) =>
                    {
                        // The cast yields null for a business object display info, as does any
                        // null along the chain, and in those cases the icon key is cleared.
                        var displayInfo = SCEntityDisplayInfos.GetByEntity(evt, newValue) as IEntityDisplayInfoSimple;
                        c.SCIconResourceKey = displayInfo?.EntityIcon?.GetIconInfo((int)c.SCSize)?.IconKey;
                    })
            });

        public static readonly DependencyProperty SCEntityViewFlavorProperty = DependencyProperty.Register(
            "SCEntityViewFlavor", typeof(int), ThisClass);

        public object SCEntity
        {
            get { return GetValue(SCEntityProperty); }
            set { SetValue(SCEntityProperty, value); }
        }

        public int SCEntityViewFlavor
        {
            get { return (int)GetValue(SCEntityViewFlavorProperty); }
            set { SetValue(SCEntityViewFlavorProperty, value); }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // For an SCEntity that is not an IEntity, a null name and ID are passed to the helper.
            var entity = SCEntity as IEntity;
            EntityDragHelper.OnMouseMove(this, e, entity?.EntityName, entity?.ID);
        }
    }
}
