// Stand-in for the server side of the ZeroC Ice runtime (Ice.Object, ObjectImpl, ObjectAdapter, IceInternal.Incoming), the
// collocation shell IceInternal.Direct and the IceUtilInternal helpers, written from the calls in com/. The object adapter
// accepts TCP connections and hands each request to the servant's generated dispatch__.
namespace Ice
{
	using System.Collections.Generic;

	public interface Object : System.ICloneable
	{
		bool ice_isA(string s);

		bool ice_isA(string s, Current current);

		string[] ice_ids();

		string[] ice_ids(Current current);

		string ice_id();

		string ice_id(Current current);

		DispatchStatus dispatch__(IceInternal.Incoming inS, Current current);

		DispatchStatus collocDispatch__(IceInternal.Direct request);

		void write__(IceInternal.BasicStream os);

		void read__(IceInternal.BasicStream istr, bool rid);
	}

	public interface OutputStream
	{
	}

	public interface InputStream
	{
	}

	public abstract class ObjectImpl : Object
	{
		private static readonly string[] ids_ = { "::Ice::Object" };
		public static readonly Current defaultCurrent = new Current();

		public object Clone()
		{
			return MemberwiseClone();
		}

		public virtual bool ice_isA(string s)
		{
			return s == ids_[0];
		}

		public virtual bool ice_isA(string s, Current current)
		{
			return s == ids_[0];
		}

		public virtual string[] ice_ids()
		{
			return ids_;
		}

		public virtual string[] ice_ids(Current current)
		{
			return ids_;
		}

		public virtual string ice_id()
		{
			return ids_[0];
		}

		public virtual string ice_id(Current current)
		{
			return ids_[0];
		}

		public static string ice_staticId()
		{
			return ids_[0];
		}

		public static void checkMode__(OperationMode expected, OperationMode received)
		{
			// Any mismatch is rejected here, unlike Ice, which also accepts Nonmutating where
			// Idempotent is expected.
			if(expected != received)
			{
				throw new MarshalException("operation mode " + received + " where " + expected + " was expected");
			}
		}

		public static DispatchStatus ice_isA___(Object obj, IceInternal.Incoming inS, Current current)
		{
			IceInternal.BasicStream is__ = inS.istr();
			is__.startReadEncaps();
			string id = is__.readString();
			is__.endReadEncaps();
			inS.ostr().writeBool(obj.ice_isA(id, current));
			return DispatchStatus.DispatchOK;
		}

		public static DispatchStatus ice_ping___(Object obj, IceInternal.Incoming inS, Current current)
		{
			inS.istr().skipEmptyEncaps();
			return DispatchStatus.DispatchOK;
		}

		public static DispatchStatus ice_ids___(Object obj, IceInternal.Incoming inS, Current current)
		{
			inS.istr().skipEmptyEncaps();
			inS.ostr().writeStringSeq(obj.ice_ids(current));
			return DispatchStatus.DispatchOK;
		}

		public static DispatchStatus ice_id___(Object obj, IceInternal.Incoming inS, Current current)
		{
			inS.istr().skipEmptyEncaps();
			inS.ostr().writeString(obj.ice_id(current));
			return DispatchStatus.DispatchOK;
		}

		public virtual DispatchStatus dispatch__(IceInternal.Incoming inS, Current current)
		{
			switch(current.operation)
			{
				case "ice_id":
					return ice_id___(this, inS, current);
				case "ice_ids":
					return ice_ids___(this, inS, current);
				case "ice_isA":
					return ice_isA___(this, inS, current);
				case "ice_ping":
					return ice_ping___(this, inS, current);
			}
			throw new OperationNotExistException(current.id, current.facet, current.operation);
		}

		public virtual DispatchStatus collocDispatch__(IceInternal.Direct request)
		{
			// Always throws in this stub, whereas the Ice ObjectImpl runs the collocated request
			// against this servant.
			throw new CollocationOptimizationException();
		}

		public virtual void write__(IceInternal.BasicStream os)
		{
			os.writeTypeId(ids_[0]);
			os.startWriteSlice();
			os.endWriteSlice();
		}

		public virtual void read__(IceInternal.BasicStream istr, bool rid)
		{
			if(rid)
			{
				istr.readTypeId();
			}
			istr.startReadSlice();
			istr.endReadSlice();
		}

		public virtual void write__(OutputStream outS)
		{
			throw new MarshalException("no stream support");
		}

		public virtual void read__(InputStream inS, bool rid)
		{
			throw new MarshalException("no stream support");
		}
	}

	// Listens on "tcp -h HOST -p PORT"; each connection is served by its own thread, one request after the other.
	public class ObjectAdapter
	{
		private readonly Communicator communicator_;
		private readonly System.Net.Sockets.TcpListener listener_;
		private readonly Dictionary<string, Object> servants_ = new Dictionary<string, Object>();
		private readonly List<System.Net.Sockets.Socket> connections_ = new List<System.Net.Sockets.Socket>();

		internal ObjectAdapter(Communicator communicator, IceInternal.Endpoint endpoint)
		{
			communicator_ = communicator;
			// IPAddress.Parse throws FormatException unless the endpoint host is a literal IP
			// address, so a host name fails here, while Ice resolves host names.
			listener_ = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Parse(endpoint.host), endpoint.port);
			listener_.Start();
		}

		public void add(Object servant, Identity id)
		{
			lock(servants_)
			{
				// Only the name keys the servant, so identities that differ only in category share
				// one slot; Ice keys servants by the whole identity.
				servants_[id.name] = servant;
			}
		}

		public void activate()
		{
			System.Threading.Thread t = new System.Threading.Thread(acceptLoop);
			t.IsBackground = true;
			t.Start();
		}

		public void deactivate()
		{
			listener_.Stop();
			lock(connections_)
			{
				foreach(System.Net.Sockets.Socket s in connections_)
				{
					s.Close();
				}
				connections_.Clear();
			}
		}

		public void destroy()
		{
			deactivate();
		}

		private void acceptLoop()
		{
			while(true)
			{
				System.Net.Sockets.Socket s;
				try
				{
					s = listener_.AcceptSocket();
				}
				catch(System.Exception)
				{
					return;
				}
				lock(connections_)
				{
					connections_.Add(s);
				}
				System.Threading.Thread t = new System.Threading.Thread(delegate() { serve(s); });
				t.IsBackground = true;
				t.Start();
			}
		}

		private void serve(System.Net.Sockets.Socket s)
		{
			System.Net.Sockets.NetworkStream ns = new System.Net.Sockets.NetworkStream(s, true);
			try
			{
				IceInternal.BasicStream request;
				while((request = IceInternal.Connection.readFrame(ns, communicator_)) != null)
				{
					IceInternal.Connection.writeFrame(ns, dispatch(request));
				}
			}
			catch(System.Exception)
			{
			}
			finally
			{
				ns.Close();
				lock(connections_)
				{
					connections_.Remove(s);
				}
			}
		}

		private IceInternal.BasicStream dispatch(IceInternal.BasicStream request)
		{
			request.readByte();
			int requestId = request.readInt();
			Current current = new Current();
			current.id.read__(request);
			current.facet = request.readString();
			current.operation = request.readString();
			current.mode = (OperationMode)request.readByte();
			for(int n = request.readSize(); n > 0; n--)
			{
				string key = request.readString();
				current.ctx[key] = request.readString();
			}
			IceInternal.Incoming inS = new IceInternal.Incoming(communicator_, requestId, request);
			byte status;
			string message = "";
			try
			{
				Object servant;
				lock(servants_)
				{
					servants_.TryGetValue(current.id.name, out servant);
				}
				if(servant == null)
				{
					throw new ObjectNotExistException(current.id, current.facet, current.operation);
				}
				// Any non-empty facet is refused, unlike Ice, where servants added with addFacet
				// are dispatched by facet name.
				if(current.facet.Length > 0)
				{
					throw new FacetNotExistException(current.id, current.facet, current.operation);
				}
				servant.dispatch__(inS, current);
				return inS.reply();
			}
			catch(ObjectNotExistException)
			{
				status = IceInternal.Connection.replyObjectNotExist;
			}
			catch(FacetNotExistException)
			{
				status = IceInternal.Connection.replyFacetNotExist;
			}
			catch(OperationNotExistException)
			{
				status = IceInternal.Connection.replyOperationNotExist;
			}
			catch(UserException ex)
			{
				status = IceInternal.Connection.replyUserException;
				message = ex.ice_name();
			}
			catch(System.Exception ex)
			{
				status = IceInternal.Connection.replyUnknownException;
				message = ex.ToString();
			}
			return IceInternal.Incoming.errorReply(communicator_, requestId, status, message);
		}
	}
}

namespace IceInternal
{
	// One request being dispatched: istr() is at the parameter encapsulation, ostr() has the result encapsulation started.
	public class Incoming
	{
		private readonly BasicStream istr_;
		private readonly BasicStream ostr_;

		internal Incoming(Ice.Communicator communicator, int requestId, BasicStream istr)
		{
			istr_ = istr;
			ostr_ = header(communicator, requestId, Connection.replyOK);
			ostr_.startWriteEncaps();
		}

		public BasicStream istr()
		{
			return istr_;
		}

		public BasicStream ostr()
		{
			return ostr_;
		}

		internal BasicStream reply()
		{
			ostr_.endWriteEncaps();
			return ostr_;
		}

		private static BasicStream header(Ice.Communicator communicator, int requestId, byte status)
		{
			BasicStream os = new BasicStream(communicator);
			os.writeInt(0);
			os.writeByte(Connection.replyKind);
			os.writeInt(requestId);
			os.writeByte(status);
			return os;
		}

		internal static BasicStream errorReply(Ice.Communicator communicator, int requestId, byte status, string message)
		{
			BasicStream os = header(communicator, requestId, status);
			os.writeString(message);
			return os;
		}
	}

	// Collocated calls: never made, since no proxy of this replacement creates a collocated delegate.
	public class Direct
	{
		public delegate Ice.DispatchStatus RunDelegate(Ice.Object target);

		public Direct(Ice.Current current, RunDelegate run)
		{
			// Creating one always throws, unlike Ice, where Direct carries out the collocated
			// call.
			throw new Ice.CollocationOptimizationException();
		}

		public Ice.Object servant()
		{
			throw new Ice.CollocationOptimizationException();
		}

		public void destroy()
		{
		}
	}
}

namespace IceUtilInternal
{
	public static class StringUtil
	{
		public static readonly System.Collections.Generic.IComparer<string> OrdinalStringComparer = System.StringComparer.Ordinal;
	}

	// Value equality of the sequence fields of generated types.
	public static class Arrays
	{
		public static new bool Equals(object a, object b)
		{
			System.Collections.IList x = a as System.Collections.IList;
			System.Collections.IList y = b as System.Collections.IList;
			if(x == null || y == null)
			{
				return object.Equals(a, b);
			}
			if(x.Count != y.Count)
			{
				return false;
			}
			for(int i = 0; i < x.Count; i++)
			{
				if(!object.Equals(x[i], y[i]))
				{
					return false;
				}
			}
			return true;
		}

		public static int GetHashCode(object a)
		{
			System.Collections.IList x = a as System.Collections.IList;
			if(x == null)
			{
				return a == null ? 0 : a.GetHashCode();
			}
			int h = 5381;
			foreach(object o in x)
			{
				h = unchecked(h * 33 + (o == null ? 0 : o.GetHashCode()));
			}
			return h;
		}
	}
}
