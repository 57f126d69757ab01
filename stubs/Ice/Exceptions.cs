// Stand-in for the exception types of the ZeroC Ice runtime (namespaces Ice and IceInternal), written from the calls in com/.
namespace Ice
{
	public abstract class Exception : System.Exception
	{
		protected Exception()
		{
		}

		protected Exception(string message) : base(message)
		{
		}

		protected Exception(string message, System.Exception inner) : base(message, inner)
		{
		}

		public virtual string ice_name()
		{
			return GetType().FullName.Replace(".", "::");
		}
	}

	public abstract class LocalException : Exception
	{
		protected LocalException()
		{
		}

		protected LocalException(string message) : base(message)
		{
		}

		protected LocalException(string message, System.Exception inner) : base(message, inner)
		{
		}
	}

	public abstract class SystemException : Exception
	{
	}

	public abstract class UserException : Exception
	{
	}

	public class UnknownException : LocalException
	{
		public UnknownException(string unknown) : base(unknown)
		{
		}

		public UnknownException(string unknown, System.Exception inner) : base(unknown, inner)
		{
		}
	}

	public class UnknownUserException : UnknownException
	{
		public UnknownUserException(string unknown, System.Exception inner) : base(unknown, inner)
		{
		}
	}

	public class TwowayOnlyException : LocalException
	{
	}

	public class ProxyParseException : LocalException
	{
		public ProxyParseException(string str) : base("cannot parse proxy `" + str + "'")
		{
		}
	}

	public class ConnectFailedException : LocalException
	{
		public ConnectFailedException(string message) : base(message)
		{
		}
	}

	public class TimeoutException : LocalException
	{
		public TimeoutException(string message) : base(message)
		{
		}
	}

	public class ConnectTimeoutException : TimeoutException
	{
		public ConnectTimeoutException(string message) : base(message)
		{
		}
	}

	public class ConnectionLostException : LocalException
	{
		public ConnectionLostException(string message) : base(message)
		{
		}
	}

	public class CommunicatorDestroyedException : LocalException
	{
		public CommunicatorDestroyedException() : base("communicator destroyed")
		{
		}
	}

	public class CollocationOptimizationException : LocalException
	{
		public CollocationOptimizationException() : base("collocated calls are not supported")
		{
		}
	}

	public class MarshalException : LocalException
	{
		public string reason;

		public MarshalException()
		{
		}

		public MarshalException(string reason) : base(reason)
		{
			this.reason = reason;
		}

		public override string Message
		{
			get { return reason ?? base.Message; }
		}
	}

	public abstract class RequestFailedException : LocalException
	{
		protected RequestFailedException(Identity id, string facet, string operation, string what)
			: base(what + ": identity `" + (id == null ? "" : id.name) + "' facet `" + facet + "' operation `" + operation + "'")
		{
		}
	}

	public class ObjectNotExistException : RequestFailedException
	{
		public ObjectNotExistException(Identity id, string facet, string operation) : base(id, facet, operation, "object does not exist")
		{
		}
	}

	public class FacetNotExistException : RequestFailedException
	{
		public FacetNotExistException(Identity id, string facet, string operation) : base(id, facet, operation, "facet does not exist")
		{
		}
	}

	public class OperationNotExistException : RequestFailedException
	{
		public OperationNotExistException(Identity id, string facet, string operation) : base(id, facet, operation, "operation does not exist")
		{
		}
	}
}

namespace IceInternal
{
	// Carries a local exception out of a delegate; the proxy's handler rethrows the wrapped exception.
	public class LocalExceptionWrapper : System.Exception
	{
		private readonly Ice.LocalException ex_;

		/// <summary>
		/// The retry flag is ignored and not stored, whereas the Ice wrapper keeps it and reports
		/// it through retry().
		/// </summary>
		public LocalExceptionWrapper(Ice.LocalException ex, bool retry) : base(ex.Message, ex)
		{
			ex_ = ex;
		}

		public Ice.LocalException get()
		{
			return ex_;
		}

		public static void throwWrapper(System.Exception ex)
		{
			if(ex is Ice.LocalException)
			{
				throw new LocalExceptionWrapper((Ice.LocalException)ex, false);
			}
			// Anything that is not a local exception, user exceptions included, becomes an
			// UnknownException holding the ToString text; Ice wraps a user exception as
			// UnknownUserException instead.
			throw new LocalExceptionWrapper(new Ice.UnknownException(ex.ToString(), ex), false);
		}
	}
}
