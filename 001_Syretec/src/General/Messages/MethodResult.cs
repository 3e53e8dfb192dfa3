/*
 * Represents the outcome of an operation as either success or an error carrying a UserMessage;
 * success is exactly the state in which no error description is held.
 */
using System.Globalization;

namespace Syretec.General.Messages
{
    public class MethodResult
    {
        /// <summary>
        /// One shared instance serves every success, so a success carries no per-call data.
        /// </summary>
        private static readonly MethodResult success = new MethodResult();

        private readonly UserMessage errorDescription;

        public static MethodResult Success { get { return success; } }

        public static MethodResult CreateError(UserMessage errorDescription)
        {
            return new MethodResult(errorDescription);
        }

        private MethodResult()
        {
            this.errorDescription = null;
        }

        private MethodResult(UserMessage errorDescription)
        {
            this.errorDescription = errorDescription;
        }

        /// <summary>
        /// Passing null to CreateError gives a result that reports success.
        /// </summary>
        public bool Succeeded { get { return this.errorDescription == null; } }
        public UserMessage ErrorDescription { get { return this.errorDescription; } }

        public override string ToString()
        {
            if (this.Succeeded)
            {
                return "MessageResult(Succeeded)";
            }
            else
            {
                return string.Format(CultureInfo.InvariantCulture, "MessageResult(Error,{0})", this.errorDescription.ToString());
            }
        }
    }
}
