using System;
using System.Linq.Expressions;

using Syretec.General.Messages;

namespace Syretec.Client.Binders
{
    /// <summary>
    /// Binder of a user message computed from a source object, bound to the message property of
    /// a text control, which shows it in the language of the client.
    /// </summary>
    public class GenericPropertyBinderUserMessage<TSource> : GenericPropertyBinder<TSource, UserMessage>
    {
        public GenericPropertyBinderUserMessage(Expression<Func<TSource, UserMessage>> expression)
            : base(expression)
        {
        }
    }
}
