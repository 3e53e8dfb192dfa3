using Syretec.Client.Navigation;
using Syretec.Client.View;
using Syretec.Composition;
using System.Linq.Expressions;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.ViewFactories.OrganizationVF.SimpleControl
{
    /// <summary>
    /// Fábrica de vistas para el control selección de organizaciones de la composición 
    /// y sus métodos de navegación.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class ReferenceControl : EntityReferenceControlViewFactory<
        OrganizationViewModel, OrganizationViewModelFactory,
        IOrganizationViewModel, IOrganizationDisplayInfo>
    {
        #region Constants and other static fields
        /// <summary>
        /// Shares 11202 with DocumentsViewControl and is kept apart by registering for
        /// SCEntityReference.
        /// </summary>
        public const string FORM_ID = "11202";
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
            // Registered for SCEntityReference controls with the same id used by the documents
            // view.
            ContainerRegistrationClientHelper.RegisterSimpleControlViewFactory<
                SCEntityReference, ReferenceControl>(c, FORM_ID);
        }
        #endregion
    }
}
