/*
 * Combo box for choosing an EntityPropertyEditMode value. Each item is shown by
 * SCEntityPropertyEditModeView, and the choices are described by the shared
 * EntityPropertyEditModeMap instance.
 */
namespace Syretec.Client.Controls {
    #region class SCEntityPropertyEditModeComboBox
    public class SCEntityPropertyEditModeComboBox : SCValueDescriptorComboBox<Syretec.Client.ViewModels.EntityPropertyEditMode, SCEntityPropertyEditModeView> {
        public SCEntityPropertyEditModeComboBox()
            : base(Syretec.Client.Controls.EntityPropertyEditModeMap.Instance) {
        }
    }
    #endregion class SCEntityPropertyEditModeComboBox
}
