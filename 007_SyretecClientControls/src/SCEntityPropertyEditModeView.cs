/*
 * Displays one EntityPropertyEditMode value, using the shared EntityPropertyEditModeMap instance
 * to describe it.
 */
using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls {
    #region class SCEntityPropertyEditModeView
    public class SCEntityPropertyEditModeView : SCValueDescriptorView<EntityPropertyEditMode> {
        public SCEntityPropertyEditModeView()
            : base(EntityPropertyEditModeMap.Instance) {
        }
    }
    #endregion class SCEntityPropertyEditModeView
}
