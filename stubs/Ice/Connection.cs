// Stand-in for the request machinery of the ZeroC Ice runtime (IceInternal.OutgoingAsyncBase, OutgoingAsync,
// TwowayOutgoingAsync<T>, OnewayOutgoingAsync<T> and a TCP connection), written from the calls in com/. Wire format (this
// replacement's own): a frame is an int32 length, then kind byte, int32 request id and the body. A request body is identity,
// facet, operation, mode byte, context and the parameter encapsulation; a reply body is a status byte and the result
// encapsulation (status 0) or a string.
namespace IceInternal
{
	using System.Collections.Generic;
	using System.Threading;

	public delegate void ProxyTwowayCallback<T>(Ice.AsyncResult r, T cb, Ice.ExceptionCallback excb);

	public delegate void ProxyOnewayCallback<T>(T cb);

	public abstract class OutgoingAsyncBase : Ice.AsyncResult
	{
		public BasicStream ostr__;
		public BasicStream istr__;
		internal readonly Ice.ObjectPrxHelperBase proxy_;
		internal readonly string operation_;
		internal Connection connection_;
		internal int requestId_;
		protected Ice.Exception exception_;
		protected bool sent_;
		private bool done_;
		private bool ok_;
		private List<System.Action> callbacks_ = new List<System.Action>();
		private readonly object mutex_ = new object();

		protected OutgoingAsyncBase(Ice.ObjectPrxHelperBase proxy, string operation)
		{
			proxy_ = proxy;
			operation_ = operation;
		}

		public bool sentSynchronously()
		{
			return sent_;
		}

		public static void check__(Ice.AsyncResult r, Ice.ObjectPrx prx, string operation)
		{
			OutgoingAsyncBase result = (OutgoingAsyncBase)r;
			if((object)result.proxy_ != prx || result.operation_ != operation)
			{
				throw new System.ArgumentException("end_" + operation + " got the result of " + result.operation_ + " on another proxy or operation");
			}
		}

		// Callbacks run on the thread pool; an exception thrown by one is dropped there.
		private static void run(System.Action cb)
		{
			ThreadPool.QueueUserWorkItem(delegate
			{
				try
				{
					cb();
				}
				catch(System.Exception)
				{
				}
			});
		}

		protected void whenCompleted__(System.Action cb)
		{
			lock(mutex_)
			{
				if(!done_)
				{
					callbacks_.Add(cb);
					return;
				}
			}
			run(cb);
		}

		/// <summary>
		/// Ice calls a whenSent callback once the request is sent, even if that happens later; this
		/// stub runs it only when sent_ is already set and otherwise drops it.
		/// </summary>
		protected void whenSent__(Ice.AsyncCallback cb)
		{
			if(sent_)
			{
				run(delegate { cb(this); });
			}
		}

		public void whenCompletedWithAsyncCallback(Ice.AsyncCallback cb)
		{
			whenCompleted__(delegate { cb(this); });
		}

		public void exceptionAsync__(Ice.Exception ex)
		{
			finished__(null, false, ex);
		}

		internal void finished__(BasicStream istr, bool ok, Ice.Exception ex)
		{
			List<System.Action> callbacks;
			lock(mutex_)
			{
				if(done_)
				{
					return;
				}
				done_ = true;
				istr__ = istr;
				ok_ = ok;
				exception_ = ex;
				callbacks = callbacks_;
				callbacks_ = null;
				Monitor.PulseAll(mutex_);
			}
			foreach(System.Action cb in callbacks)
			{
				run(cb);
			}
		}

		internal void reply__(byte status, BasicStream istr)
		{
			Ice.Identity id = proxy_.reference__.identity;
			string facet = proxy_.reference__.facet;
			switch(status)
			{
				case Connection.replyOK:
				case Connection.replyUserException:
					finished__(istr, status == Connection.replyOK, null);
					break;
				case Connection.replyObjectNotExist:
					finished__(null, false, new Ice.ObjectNotExistException(id, facet, operation_));
					break;
				case Connection.replyFacetNotExist:
					finished__(null, false, new Ice.FacetNotExistException(id, facet, operation_));
					break;
				case Connection.replyOperationNotExist:
					finished__(null, false, new Ice.OperationNotExistException(id, facet, operation_));
					break;
				default:
					finished__(null, false, new Ice.UnknownException(istr.readString()));
					break;
			}
		}

		// Waits for the reply (at most the proxy's time-out); true: istr__ holds the result, false: a user exception.
		public bool wait__()
		{
			int timeout = connection_ == null ? -1 : connection_.timeout;
			lock(mutex_)
			{
				while(!done_ && Monitor.Wait(mutex_, timeout))
				{
				}
			}
			if(connection_ != null)
			{
				connection_.abandon(this);
			}
			finished__(null, false, new Ice.TimeoutException("no reply to " + operation_ + " within " + timeout + " ms"));
			if(exception_ != null)
			{
				throw exception_;
			}
			return ok_;
		}

		/// <summary>
		/// Ice unmarshals the user exception from the reply and throws that type; this stub always
		/// throws UnknownUserException carrying a string read from istr__.
		/// </summary>
		public void throwUserException__()
		{
			throw new Ice.UnknownUserException(istr__.readString(), null);
		}
	}

	public class OutgoingAsync : OutgoingAsyncBase
	{
		public OutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, object cookie) : base(proxy, operation)
		{
		}

		// Writes the request header and starts the parameter encapsulation. This replacement has no per-proxy default
		// context, so a missing context is sent empty.
		public void prepare__(string operation, Ice.OperationMode mode, Dictionary<string, string> context, bool explicitContext)
		{
			Reference r = proxy_.reference__;
			ostr__ = new BasicStream(r.communicator);
			ostr__.writeInt(0);
			ostr__.writeByte(Connection.requestKind);
			ostr__.writeInt(0);
			r.identity.write__(ostr__);
			ostr__.writeString(r.facet);
			ostr__.writeString(operation);
			ostr__.writeByte((byte)mode);
			ostr__.writeSize(context == null ? 0 : context.Count);
			if(context != null)
			{
				foreach(KeyValuePair<string, string> e in context)
				{
					ostr__.writeString(e.Key);
					ostr__.writeString(e.Value);
				}
			}
			ostr__.startWriteEncaps();
		}

		public bool send__(bool synchronous)
		{
			Reference r = proxy_.reference__;
			r.communicator.getConnection(r.endpoint).sendRequest(this);
			sent_ = true;
			return true;
		}
	}

	public class TwowayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
	{
		private readonly ProxyTwowayCallback<T> completed_;

		public TwowayOutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, ProxyTwowayCallback<T> completed, object cookie)
			: base(proxy, operation, cookie)
		{
			completed_ = completed;
		}

		public Ice.AsyncResult<T> whenCompleted(T cb, Ice.ExceptionCallback excb)
		{
			whenCompleted__(delegate { completed_(this, cb, excb); });
			return this;
		}

		public Ice.AsyncResult<T> whenSent(Ice.AsyncCallback cb)
		{
			whenSent__(cb);
			return this;
		}
	}

	// For operations without results: the reply is still awaited, and a failure goes to the exception callback.
	public class OnewayOutgoingAsync<T> : OutgoingAsync, Ice.AsyncResult<T>
	{
		private readonly ProxyOnewayCallback<T> completed_;

		public OnewayOutgoingAsync(Ice.ObjectPrxHelperBase proxy, string operation, ProxyOnewayCallback<T> completed, object cookie)
			: base(proxy, operation, cookie)
		{
			completed_ = completed;
		}

		public Ice.AsyncResult<T> whenCompleted(T cb, Ice.ExceptionCallback excb)
		{
			whenCompleted__(delegate
			{
				if(exception_ == null)
				{
					completed_(cb);
				}
				else if(excb != null)
				{
					excb(exception_);
				}
			});
			return this;
		}

		public Ice.AsyncResult<T> whenSent(Ice.AsyncCallback cb)
		{
			whenSent__(cb);
			return this;
		}
	}

	// A client connection: requests are written under a lock, a reader thread hands each reply to its request.
	public class Connection
	{
		/// <summary>
		/// Codes 0 to 4 match Ice's reply statuses. Ice has three separate unknown codes, 5 to 7,
		/// while this stub defines only 5, and reply__ turns any code above 4 into
		/// UnknownException.
		/// </summary>
		internal const byte requestKind = 0;
		internal const byte replyKind = 1;
		internal const byte replyOK = 0;
		internal const byte replyUserException = 1;
		internal const byte replyObjectNotExist = 2;
		internal const byte replyFacetNotExist = 3;
		internal const byte replyOperationNotExist = 4;
		internal const byte replyUnknownException = 5;

		private readonly Ice.Communicator communicator_;
		private readonly System.Net.Sockets.Socket socket_;
		private readonly System.Net.Sockets.NetworkStream stream_;
		private readonly Dictionary<int, OutgoingAsyncBase> pending_ = new Dictionary<int, OutgoingAsyncBase>();
		private readonly object writeMutex_ = new object();
		private int nextId_;
		internal readonly int timeout;
		internal volatile bool closed;

		private Connection(Ice.Communicator communicator, System.Net.Sockets.Socket socket, int timeout)
		{
			communicator_ = communicator;
			socket_ = socket;
			stream_ = new System.Net.Sockets.NetworkStream(socket, true);
			this.timeout = timeout;
		}

		internal static Connection connect(Ice.Communicator communicator, string host, int port, int connectTimeout, int timeout)
		{
			System.Net.Sockets.Socket s = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork,
				System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
			try
			{
				System.IAsyncResult ar = s.BeginConnect(host, port, null, null);
				if(!ar.AsyncWaitHandle.WaitOne(connectTimeout))
				{
					s.Close();
					throw new Ice.ConnectTimeoutException("connect to " + host + ":" + port + " timed out after " + connectTimeout + " ms");
				}
				s.EndConnect(ar);
			}
			catch(System.Net.Sockets.SocketException ex)
			{
				s.Close();
				throw new Ice.ConnectFailedException("connect to " + host + ":" + port + " failed: " + ex.Message);
			}
			s.NoDelay = true;
			Connection c = new Connection(communicator, s, timeout);
			Thread reader = new Thread(c.readLoop);
			reader.IsBackground = true;
			reader.Name = "Ice.Connection " + host + ":" + port;
			reader.Start();
			return c;
		}

		internal void sendRequest(OutgoingAsyncBase og)
		{
			lock(writeMutex_)
			{
				if(closed)
				{
					throw new Ice.ConnectionLostException("connection closed");
				}
				og.connection_ = this;
				og.requestId_ = ++nextId_;
				lock(pending_)
				{
					pending_[og.requestId_] = og;
				}
				og.ostr__.rewriteInt(og.requestId_, 5);
				try
				{
					writeFrame(stream_, og.ostr__);
				}
				catch(System.Exception ex)
				{
					abandon(og);
					close();
					throw new Ice.ConnectionLostException(ex.Message);
				}
			}
		}

		internal void abandon(OutgoingAsyncBase og)
		{
			lock(pending_)
			{
				pending_.Remove(og.requestId_);
			}
		}

		private void readLoop()
		{
			try
			{
				BasicStream frame;
				while((frame = readFrame(stream_, communicator_)) != null)
				{
					frame.readByte();
					int id = frame.readInt();
					byte status = frame.readByte();
					OutgoingAsyncBase og;
					lock(pending_)
					{
						if(pending_.TryGetValue(id, out og))
						{
							pending_.Remove(id);
						}
					}
					if(og != null)
					{
						og.reply__(status, frame);
					}
				}
			}
			catch(System.Exception)
			{
			}
			close();
		}

		internal void close()
		{
			closed = true;
			stream_.Close();
			List<OutgoingAsyncBase> lost;
			lock(pending_)
			{
				lost = new List<OutgoingAsyncBase>(pending_.Values);
				pending_.Clear();
			}
			foreach(OutgoingAsyncBase og in lost)
			{
				og.finished__(null, false, new Ice.ConnectionLostException("connection lost"));
			}
		}

		// Returns null when the peer closed the connection between two frames.
		internal static BasicStream readFrame(System.IO.Stream s, Ice.Communicator communicator)
		{
			byte[] head = new byte[4];
			if(!readFully(s, head, 4, true))
			{
				return null;
			}
			int len = System.BitConverter.ToInt32(head, 0);
			if(len < 5)
			{
				throw new Ice.MarshalException("bad frame size");
			}
			byte[] body = new byte[len];
			readFully(s, body, len, false);
			return new BasicStream(communicator, body, len);
		}

		private static bool readFully(System.IO.Stream s, byte[] b, int n, bool eofAllowed)
		{
			for(int got = 0; got < n;)
			{
				int r = s.Read(b, got, n - got);
				if(r <= 0)
				{
					if(got == 0 && eofAllowed)
					{
						return false;
					}
					throw new Ice.ConnectionLostException("connection closed by peer");
				}
				got += r;
			}
			return true;
		}

		internal static void writeFrame(System.IO.Stream s, BasicStream os)
		{
			os.rewriteInt(os.size() - 4, 0);
			s.Write(os.buffer(), 0, os.size());
		}
	}
}
