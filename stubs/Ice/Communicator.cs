// Stand-in for the ZeroC Ice runtime's entry points (Ice.Util, Properties, InitializationData, Communicator), its identity and
// request types (Identity, Current, OperationMode, DispatchStatus) and the callback types of the asynchronous calls, written
// from the calls in com/.
namespace Ice
{
	/// <summary>
	/// Ice's OperationMode also has Idempotent; this stub declares only Normal and Nonmutating.
	/// </summary>
	public enum OperationMode
	{
		Normal,
		Nonmutating
	}

	/// <summary>
	/// Ice's DispatchStatus also has DispatchUserException and DispatchAsync; this stub has only
	/// DispatchOK.
	/// </summary>
	public enum DispatchStatus
	{
		DispatchOK
	}

	public class Identity
	{
		public string name = "";
		public string category = "";

		public void write__(IceInternal.BasicStream os__)
		{
			os__.writeString(name);
			os__.writeString(category);
		}

		public void read__(IceInternal.BasicStream is__)
		{
			name = is__.readString();
			category = is__.readString();
		}
	}

	public class Current
	{
		public Identity id = new Identity();
		public string facet = "";
		public string operation = "";
		public OperationMode mode;
		public System.Collections.Generic.Dictionary<string, string> ctx = new System.Collections.Generic.Dictionary<string, string>();
	}

	public delegate void AsyncCallback(AsyncResult r);

	public delegate void ExceptionCallback(Exception ex);

	public interface AsyncResult
	{
		bool sentSynchronously();
	}

	public interface AsyncResult<T> : AsyncResult
	{
		AsyncResult<T> whenCompleted(T cb, ExceptionCallback excb);

		AsyncResult<T> whenSent(AsyncCallback cb);

		void exceptionAsync__(Exception ex);
	}

	public interface AMISentCallback
	{
		void sent__(AsyncResult r);
	}

	// Base of the generated AMI_ callback classes: the reply goes to ice_response (in the subclass), a failure to ice_exception.
	public abstract class AMICallbackBase
	{
		public abstract void ice_exception(Exception ex);

		public void exception__(Exception ex)
		{
			ice_exception(ex);
		}

		public void sent__(AsyncResult r)
		{
		}
	}

	public class Properties
	{
		private readonly System.Collections.Generic.Dictionary<string, string> props_ = new System.Collections.Generic.Dictionary<string, string>();

		public void setProperty(string key, string value)
		{
			lock(props_)
			{
				props_[key] = value;
			}
		}

		internal int getPropertyAsIntWithDefault(string key, int def)
		{
			string v;
			lock(props_)
			{
				if(!props_.TryGetValue(key, out v))
				{
					return def;
				}
			}
			int i;
			return int.TryParse(v, out i) ? i : def;
		}
	}

	public class InitializationData
	{
		public Properties properties;
	}

	public static class Util
	{
		public static Properties createProperties()
		{
			return new Properties();
		}

		public static Communicator initialize(InitializationData initData)
		{
			return new Communicator(initData == null || initData.properties == null ? new Properties() : initData.properties);
		}

		public static Communicator initialize()
		{
			return initialize(null);
		}
	}

	public class Communicator
	{
		private readonly System.Collections.Generic.Dictionary<string, IceInternal.Connection> connections_ = new System.Collections.Generic.Dictionary<string, IceInternal.Connection>();
		private readonly System.Collections.Generic.List<ObjectAdapter> adapters_ = new System.Collections.Generic.List<ObjectAdapter>();
		private readonly System.Threading.ManualResetEvent shutdown_ = new System.Threading.ManualResetEvent(false);
		private bool destroyed_;

		internal Communicator(Properties properties)
		{
			this.properties = properties;
		}

		internal Properties properties { get; private set; }

		// Parses "identity:tcp -h HOST -p PORT [-t MS]".
		public ObjectPrx stringToProxy(string str)
		{
			// Ice also accepts an identity with no endpoints and several colon-separated
			// endpoints, but this stub throws ProxyParseException unless there is exactly one tcp
			// endpoint.
			string[] parts = (str ?? "").Split(':');
			if(parts.Length != 2 || parts[0].Trim().Length == 0)
			{
				throw new ProxyParseException(str);
			}
			IceInternal.Endpoint endpoint = IceInternal.Endpoint.parse(parts[1]);
			if(endpoint == null)
			{
				throw new ProxyParseException(str);
			}
			ObjectPrxHelperBase proxy = new ObjectPrxHelperBase();
			proxy.setup__(new IceInternal.Reference(this, parts[0].Trim(), "", endpoint));
			return proxy;
		}

		public ObjectAdapter createObjectAdapterWithEndpoints(string name, string endpoints)
		{
			IceInternal.Endpoint endpoint = IceInternal.Endpoint.parse(endpoints);
			if(endpoint == null)
			{
				throw new ProxyParseException(endpoints);
			}
			ObjectAdapter adapter = new ObjectAdapter(this, endpoint);
			lock(adapters_)
			{
				adapters_.Add(adapter);
			}
			return adapter;
		}

		internal IceInternal.Connection getConnection(IceInternal.Endpoint endpoint)
		{
			int timeout = properties.getPropertyAsIntWithDefault("Ice.Override.Timeout", endpoint.timeout);
			int connectTimeout = properties.getPropertyAsIntWithDefault("Ice.Override.ConnectTimeout", timeout);
			lock(connections_)
			{
				if(destroyed_)
				{
					throw new CommunicatorDestroyedException();
				}
				IceInternal.Connection c;
				string key = endpoint.host + ":" + endpoint.port;
				if(!connections_.TryGetValue(key, out c) || c.closed)
				{
					c = IceInternal.Connection.connect(this, endpoint.host, endpoint.port, connectTimeout, timeout);
					connections_[key] = c;
				}
				return c;
			}
		}

		public void shutdown()
		{
			lock(adapters_)
			{
				foreach(ObjectAdapter a in adapters_)
				{
					a.deactivate();
				}
			}
			shutdown_.Set();
		}

		public void waitForShutdown()
		{
			shutdown_.WaitOne();
		}

		public void destroy()
		{
			shutdown();
			lock(connections_)
			{
				destroyed_ = true;
				foreach(IceInternal.Connection c in connections_.Values)
				{
					c.close();
				}
				connections_.Clear();
			}
		}
	}
}

namespace IceInternal
{
	// One "tcp -h HOST -p PORT [-t MS]" endpoint; -t is the time-out in ms (-1: none).
	public class Endpoint
	{
		internal string host = "127.0.0.1";
		internal int port;
		internal int timeout = -1;

		internal static Endpoint parse(string str)
		{
			// Ice's tcp endpoints accept more options, such as -z; this stub returns null for any
			// option other than -h, -p and -t.
			string[] args = str.Split(new char[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
			if(args.Length == 0 || args[0] != "tcp" || args.Length % 2 == 0)
			{
				return null;
			}
			Endpoint e = new Endpoint();
			for(int i = 1; i < args.Length; i += 2)
			{
				int n;
				bool isInt = int.TryParse(args[i + 1], out n);
				if(args[i] == "-h")
				{
					e.host = args[i + 1];
				}
				else if(args[i] == "-p" && isInt)
				{
					e.port = n;
				}
				else if(args[i] == "-t" && isInt)
				{
					e.timeout = n;
				}
				else
				{
					return null;
				}
			}
			return e;
		}

		public override string ToString()
		{
			return "tcp -h " + host + " -p " + port + " -t " + timeout;
		}
	}

	// What a proxy points at: communicator, identity, facet and endpoint.
	public class Reference
	{
		internal readonly Ice.Communicator communicator;
		internal readonly Ice.Identity identity;
		internal readonly string facet;
		internal readonly Endpoint endpoint;

		internal Reference(Ice.Communicator communicator, string name, string facet, Endpoint endpoint)
		{
			this.communicator = communicator;
			identity = new Ice.Identity();
			identity.name = name;
			this.facet = facet;
			this.endpoint = endpoint;
		}

		internal Reference changeFacet(string newFacet)
		{
			return new Reference(communicator, identity.name, newFacet ?? "", endpoint);
		}

		public override string ToString()
		{
			return identity.name + ":" + endpoint;
		}
	}
}
