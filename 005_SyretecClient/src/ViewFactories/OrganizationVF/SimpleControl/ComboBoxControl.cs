using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using System.Linq.Expressions;
using Syretec.Client.Controls;
using static Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.ViewFactories.OrganizationVF.SimpleControl
{
    /// <summary>
    /// Fábrica de vistas para el control selección de organizaciones de la composición 
    /// y sus métodos de navegación.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ComboBoxControl : EntityComboAllControlViewFactory<
        OrganizationViewModel, OrganizationViewModelFactory,
        IOrganizationViewModel, IOrganizationDisplayInfo>
    {
        #region Constants and other static fields
        /// <summary>
        /// Shares id 11200 with TableViewerControl; the two are told apart by the control type they
        /// are registered with.
        /// </summary>
        public const string FORM_ID = "11200";
        #endregion

        #region Registration methods
        /// <summary>
        /// Realiza el registro de los tipos de control y de la fábrica de vistas 
        /// en el contenedor.
        /// </summary>
        /// <param name="c">Contenedor</param>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registered for SCEntityComboBox, so 11200 resolves to this factory when the combo
            // control is requested.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
                SCEntityComboBox, ComboBoxControl>(c, FORM_ID);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Uses the organization all-query with 0 as its second argument, and displays each item by
        /// its Name.
        /// </summary>
        public ComboBoxControl() :
            base(DocMgmtEntityModel.Organization.AllQuery.QueryType, 0, c => c.Name)
        {
        }
        #endregion
    }
}
