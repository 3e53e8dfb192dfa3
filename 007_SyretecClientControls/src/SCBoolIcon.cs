/*
 * Chooses between two descriptors given at construction: a boxed true gives the first, false the
 * second, and any other value, null included, gives null.
 */
namespace Syretec.Client.Controls
{
    /// <summary>
    /// Icon of a yes/no value, with one descriptor for each answer.
    /// </summary>
    public class SCBoolIcon : SCValueIcon
    {
        private readonly IGenericDescriptor descriptorTrue;
        private readonly IGenericDescriptor descriptorFalse;

        public SCBoolIcon(IGenericDescriptor descriptorTrue, IGenericDescriptor descriptorFalse)
        {
            // Neither descriptor is checked for null, so a null one makes its answer give null
            // too.
            this.descriptorTrue = descriptorTrue;
            this.descriptorFalse = descriptorFalse;
        }

        protected override IGenericDescriptor GetValueDescriptor(object val)
        {
            if (val is bool value)
            {
                return value ? descriptorTrue : descriptorFalse;
            }
            return null;
        }
    }
}
