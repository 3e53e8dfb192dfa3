/*
 * Holds six optional ids (PropDetDateID, document kind, keyword, category, organization and
 * person) as observable properties. Each setter goes through SetPropertyValue and none depends on
 * another, so the class does no checking or derivation of its own.
 */
using Syretec.Client.ViewModel;

namespace Syretec.Client.ViewModels
{
    public class DocumentCreateDataViewModel : SimpleDependentViewModel
    {
        private long? propDetDateID;
        private long? documentKindID;
        private long? keyWordID;
        private long? categoryID;
        private long? organizationID;
        private long? personID;

        /// <summary>
        /// Each id is a nullable long, so null stands for no value set, distinct from any number.
        /// </summary>
        public long? PropDetDateID 
        { 
            get => propDetDateID;
            set => SetPropertyValue(ref propDetDateID, value);
        }

        public long? DocumentKindID
        {
            get => documentKindID;
            set => SetPropertyValue(ref documentKindID, value);
        }
        
        public long? KeyWordID 
        {
            get => keyWordID;
            set => SetPropertyValue(ref keyWordID, value);
        }
        
        public long? CategoryID 
        {
            get => categoryID;
            set => SetPropertyValue(ref categoryID, value);
        }
        
        public long? OrganizationID
        {
            get => organizationID;
            set => SetPropertyValue(ref organizationID, value);
        }
        
        public long? PersonID 
        {
            get => personID;
            set => SetPropertyValue(ref personID, value);
        }
    }
}
