/*
 * Repackages the user message of a failed function's return value, copying its format key and
 * wrapping each of its parameters with UserMessageParameter.CreateFromValue into a new array.
 */
using Syretec.General.Communication;
using Syretec.General.Messages;
using System;
using System.Linq;

namespace Syretec.General.UserMessages
{
    [Serializable]
    internal sealed class FunctionFailed : GenericUserMessage
    {
        internal FunctionFailed(IFunctionReturnValue functionRetrunValue)
            : base(functionRetrunValue.UserMessage.FormatKey, functionRetrunValue.UserMessage.Parameters.Select(c => UserMessageParameter.CreateFromValue(c)).ToArray())
        {
        }
    }
}
