/*
 * Icon control that shows the exclusion state of a value: GetValueDescriptor maps each
 * ExclusionType to a descriptor that pairs an icon key with a message.
 */
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Resources;
using Syretec.General.Communication;
using Syretec.General.Messages;

namespace Syretec.Client.Controls {
    #region class SCExclusionIcon
    public class SCExclusionIcon : SCValueIcon {
        #region overrides
        /// <summary>
        /// Returns null for a value that is not an ExclusionType, including null, and for any
        /// ExclusionType member other than the three handled here.
        /// </summary>
        protected override IGenericDescriptor GetValueDescriptor(object val) {
            if (val is ExclusionType) {
                switch ((ExclusionType)val) {
                    case ExclusionType.Included:
                        return descIncluded;

                    case ExclusionType.ExcludedParent:
                        return descExcludedParent;

                    case ExclusionType.ExcludedInstance:
                        return descExcludedInstance;
                }
            }

            return null;
        }
        #endregion overrides

        #region icon descriptors
        /// <summary>
        /// These descriptors are built once and shared by every instance. The excluded-instance
        /// case uses the red delete icon and the excluded-parent case the plain one.
        /// </summary>
        private readonly static IGenericDescriptor descIncluded = new GenericDescriptor(StandardIconKeys.Ok, new EnumIncluded());
        private readonly static IGenericDescriptor descExcludedInstance = new GenericDescriptor(StandardIconKeys.DeleteRed, new EnumExcludedInstance());
        private readonly static IGenericDescriptor descExcludedParent = new GenericDescriptor(StandardIconKeys.Delete, new EnumExcludedParent());
        #endregion icon descriptors
    }
    #endregion class SCExclusionIcon
}
