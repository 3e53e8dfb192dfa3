/*
 * Provides descriptors for EntityPropertyEditMode through a single static Instance behind a
 * private constructor.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    public class EntityPropertyEditModeMap : ValueDescriptorMap<EntityPropertyEditMode>
    {
        public static EntityPropertyEditModeMap Instance { get; } = new EntityPropertyEditModeMap();

        /// <summary>
        /// These entries pass a fourth argument, a description message paired with the short label,
        /// whereas the other maps give only a label. Delete uses the red delete icon.
        /// </summary>
        private EntityPropertyEditModeMap() : base([ 
            new ValueDescriptor<EntityPropertyEditMode>(EntityPropertyEditMode.Edit, Resources.StandardIconKeys.Edit, new LblEditModeEdit(), new LblEditModeEditDesc()), 
            new ValueDescriptor<EntityPropertyEditMode>(EntityPropertyEditMode.Delete, Resources.StandardIconKeys.DeleteRed, new LblEditModeDelete(), new LblEditModeDeleteDesc()), 
            new ValueDescriptor<EntityPropertyEditMode>(EntityPropertyEditMode.Select, Resources.StandardIconKeys.Select, new LblEditModeSelect(), new LblEditModeSelectDesc()), 

            ])
        {
        }
    }
}
