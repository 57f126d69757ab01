// Stand-in for the proxy side of the ZeroC Ice runtime (Ice.ObjectPrx, ObjectPrxHelperBase, the delegate bases and the
// synchronous IceInternal.RequestHandler/Outgoing), written from the calls in com/.
namespace Ice
{
	public interface ObjectPrx
	{
		bool ice_isA(string id);

		bool ice_isA(string id, System.Collections.Generic.Dictionary<string, string> context);

		ObjectPrx ice_facet(string facet);
	}

	public interface ObjectDel_
	{
	}

	// Base of the generated remote delegates: they send through handler__ or through proxy__.
	public class ObjectDelM_ : ObjectDel_
	{
		protected IceInternal.RequestHandler handler__;
		protected ObjectPrx proxy__;

		internal void setup(ObjectPrxHelperBase proxy)
		{
			proxy__ = proxy;
			handler__ = new IceInternal.RequestHandler(proxy);
		}
	}

	// Base of the generated collocated delegates; this replacement never collocates, so no proxy creates one.
	public class ObjectDelD_ : ObjectDel_
	{
		protected void initCurrent__(ref Current current, string op, OperationMode mode, System.Collections.Generic.Dictionary<string, string> context)
		{
			current.operation = op;
			current.mode = mode;
			if(context != null)
			{
				current.ctx = context;
			}
		}
	}

	public class ObjectPrxHelperBase : ObjectPrx
	{
		protected static System.Collections.Generic.Dictionary<string, string> emptyContext_ = new System.Collections.Generic.Dictionary<string, string>();
		internal IceInternal.Reference reference__;
		private ObjectDelM_ delegate_;

		public ObjectPrxHelperBase()
		{
		}

		internal void setup__(IceInternal.Reference reference)
		{
			reference__ = reference;
		}

		public void copyFrom__(ObjectPrx from)
		{
			reference__ = ((ObjectPrxHelperBase)from).reference__;
		}

		public ObjectDel_ getDelegate__(bool ami)
		{
			lock(this)
			{
				if(delegate_ == null)
				{
					ObjectDelM_ d = createDelegateM__();
					d.setup(this);
					delegate_ = d;
				}
				return delegate_;
			}
		}

		protected virtual ObjectDelM_ createDelegateM__()
		{
			return new ObjectDelM_();
		}

		protected virtual ObjectDelD_ createDelegateD__()
		{
			return new ObjectDelD_();
		}

		// Every proxy of this replacement is two-way, so these checks always pass.
		public void checkTwowayOnly__(string name)
		{
		}

		public void checkAsyncTwowayOnly__(string name)
		{
		}

		// No retry: a failure goes to the caller.
		public void handleException__(ObjectDel_ del, LocalException ex, bool sleep, ref int cnt)
		{
			throw ex;
		}

		public void handleExceptionWrapper__(ObjectDel_ del, IceInternal.LocalExceptionWrapper ex)
		{
			throw ex.get();
		}

		public void end__(AsyncResult r, string operation)
		{
			IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r;
			IceInternal.OutgoingAsyncBase.check__(outAsync, this, operation);
			if(!outAsync.wait__())
			{
				outAsync.throwUserException__();
			}
			outAsync.istr__.skipEmptyEncaps();
		}

		public bool ice_isA(string id)
		{
			return ice_isA(id, null);
		}

		public bool ice_isA(string id, System.Collections.Generic.Dictionary<string, string> context)
		{
			IceInternal.OutgoingAsync r = new IceInternal.OutgoingAsync(this, "ice_isA", null);
			r.prepare__("ice_isA", OperationMode.Nonmutating, context, true);
			r.ostr__.writeString(id);
			r.ostr__.endWriteEncaps();
			r.send__(true);
			if(!r.wait__())
			{
				r.throwUserException__();
			}
			r.istr__.startReadEncaps();
			bool ret = r.istr__.readBool();
			r.istr__.endReadEncaps();
			return ret;
		}

		public ObjectPrx ice_facet(string facet)
		{
			ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
			proxy.setup__(reference__.changeFacet(facet));
			return proxy;
		}

		public override string ToString()
		{
			return reference__.ToString();
		}
	}
}

namespace IceInternal
{
	// Synchronous requests of the generated K-style delegates, carried by an OutgoingAsync.
	public class RequestHandler
	{
		private readonly Ice.ObjectPrxHelperBase proxy_;

		internal RequestHandler(Ice.ObjectPrxHelperBase proxy)
		{
			proxy_ = proxy;
		}

		public Outgoing getOutgoing(string operation, Ice.OperationMode mode, System.Collections.Generic.Dictionary<string, string> context)
		{
			return new Outgoing(proxy_, operation, mode, context);
		}

		public void reclaimOutgoing(Outgoing og)
		{
		}
	}

	public class Outgoing
	{
		private readonly OutgoingAsync async_;

		internal Outgoing(Ice.ObjectPrxHelperBase proxy, string operation, Ice.OperationMode mode, System.Collections.Generic.Dictionary<string, string> context)
		{
			async_ = new OutgoingAsync(proxy, operation, null);
			async_.prepare__(operation, mode, context, true);
		}

		public BasicStream ostr()
		{
			return async_.ostr__;
		}

		public BasicStream istr()
		{
			return async_.istr__;
		}

		// Ends the request, sends it and waits for the reply; false means the reply holds a user exception.
		public bool invoke()
		{
			async_.ostr__.endWriteEncaps();
			async_.send__(true);
			return async_.wait__();
		}

		public void abort(Ice.LocalException ex)
		{
			throw new LocalExceptionWrapper(ex, false);
		}

		public void throwUserException()
		{
			async_.throwUserException__();
		}
	}
}
