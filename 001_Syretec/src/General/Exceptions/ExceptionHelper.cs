/*
 * Maps exceptions onto user messages. GetUserMessageFromException picks a message to show, and
 * GetException wraps system I/O errors in the project's IOException. CreateErrorException traces
 * an error and then returns a new FatalErrorException for the caller to throw.
 */
using System;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UserMessages;

namespace Syretec.General.Exceptions
{
	public static class ExceptionHelper
	{
		public static UserMessage GetUserMessageFromException(Exception ex)
		{
			var exception = ex as UserMessageException;
			if (exception != null) {
				return exception.GetUserMessage();
			}

			if (ex is OperationCanceledException) {
				return new OperationCancelled();
			}

			return new GeneralError(ex);
		}

		public static Exception GetException(Exception ex)
		{
			if (ex is UserMessageException) {
				return ex;
			}

			if (ex is System.IO.IOException) {
				// FileNotFoundException derives from System.IO.IOException, so it is tested inside
				// this branch and gets a FileNotFound message. Other I/O errors get IOError, and
				// both keep the original exception as the inner one.
				System.IO.FileNotFoundException notFound = ex as System.IO.FileNotFoundException;
				if (notFound != null) {
					return new Exceptions.IOException(new FileNotFound(notFound), ex);
				}

				return new Exceptions.IOException(new IOError(), ex);
			}

			return ex;
		}

		public static FatalErrorException CreateErrorException(AssemblyTracer tracer, ApplicationEvent evt, System.Reflection.MethodBase method, string errorTrace, params object[] parameters)
		{
			// A null tracer skips tracing; the exception is still returned.
			if (tracer != null)
				tracer.TraceError(evt, new TraceMethodRef(method), errorTrace, parameters);

			return new Exceptions.FatalErrorException();
		}

		public static FatalErrorException CreateErrorException(AssemblyTracer tracer, System.Reflection.MethodBase method, string errorTrace, params object[] parameters)
		{
			if (tracer != null)
				tracer.TraceError(new TraceMethodRef(method), errorTrace, parameters);

			return new Exceptions.FatalErrorException();
		}
	}
}
