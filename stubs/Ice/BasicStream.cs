// Stand-in for IceInternal.BasicStream of the ZeroC Ice runtime: the marshalling calls com/ makes, in this replacement's
// own little-endian format (size: 1 byte, or 255 and an int32; strings UTF-8; an encapsulation is an int32 size that counts
// itself, then its bytes).
namespace IceInternal
{
	public class BasicStream
	{
		private byte[] buf_;
		private int len_;
		private int pos_;
		private readonly Ice.Communicator communicator_;
		private readonly System.Collections.Generic.Stack<int> writeStarts_ = new System.Collections.Generic.Stack<int>();
		private readonly System.Collections.Generic.Stack<int> readEnds_ = new System.Collections.Generic.Stack<int>();

		public BasicStream(Ice.Communicator communicator)
		{
			communicator_ = communicator;
			buf_ = new byte[256];
		}

		internal BasicStream(Ice.Communicator communicator, byte[] data, int length)
		{
			communicator_ = communicator;
			buf_ = data;
			len_ = length;
		}

		internal byte[] buffer()
		{
			return buf_;
		}

		internal int size()
		{
			return len_;
		}

		internal int pos()
		{
			return pos_;
		}

		internal void rewriteInt(int v, int at)
		{
			System.BitConverter.GetBytes(v).CopyTo(buf_, at);
		}

		private void expand(int n)
		{
			if(len_ + n > buf_.Length)
			{
				System.Array.Resize(ref buf_, System.Math.Max(buf_.Length * 2, len_ + n));
			}
		}

		private void put(byte[] b)
		{
			expand(b.Length);
			System.Buffer.BlockCopy(b, 0, buf_, len_, b.Length);
			len_ += b.Length;
		}

		private int take(int n)
		{
			int limit = readEnds_.Count > 0 ? readEnds_.Peek() : len_;
			if(n < 0 || pos_ + n > limit)
			{
				throw new Ice.MarshalException("unmarshal out of bounds");
			}
			int at = pos_;
			pos_ += n;
			return at;
		}

		public bool isEmpty()
		{
			return len_ == 0;
		}

		public void writeByte(byte v)
		{
			expand(1);
			buf_[len_++] = v;
		}

		public void writeByte(byte v, int limit)
		{
			if(v >= limit)
			{
				throw new Ice.MarshalException("enumerator out of range");
			}
			writeByte(v);
		}

		public byte readByte()
		{
			return buf_[take(1)];
		}

		public byte readByte(int limit)
		{
			byte v = readByte();
			if(v >= limit)
			{
				throw new Ice.MarshalException("enumerator out of range");
			}
			return v;
		}

		public void writeBool(bool v)
		{
			writeByte(v ? (byte)1 : (byte)0);
		}

		public bool readBool()
		{
			return readByte() != 0;
		}

		public void writeShort(short v)
		{
			put(System.BitConverter.GetBytes(v));
		}

		public short readShort()
		{
			return System.BitConverter.ToInt16(buf_, take(2));
		}

		public void writeInt(int v)
		{
			put(System.BitConverter.GetBytes(v));
		}

		public int readInt()
		{
			return System.BitConverter.ToInt32(buf_, take(4));
		}

		public void writeDouble(double v)
		{
			put(System.BitConverter.GetBytes(v));
		}

		public double readDouble()
		{
			return System.BitConverter.ToDouble(buf_, take(8));
		}

		public void writeSize(int v)
		{
			if(v < 255)
			{
				writeByte((byte)v);
			}
			else
			{
				writeByte(255);
				writeInt(v);
			}
		}

		public int readSize()
		{
			byte b = readByte();
			int v = b < 255 ? b : readInt();
			if(v < 0)
			{
				throw new Ice.MarshalException("negative size");
			}
			return v;
		}

		// Reads a sequence size and checks that the bytes left can hold that many elements of at least minSize bytes.
		public int readAndCheckSeqSize(int minSize)
		{
			int sz = readSize();
			int limit = readEnds_.Count > 0 ? readEnds_.Peek() : len_;
			if((long)sz * minSize > limit - pos_)
			{
				throw new Ice.MarshalException("unmarshal out of bounds");
			}
			return sz;
		}

		public void writeString(string v)
		{
			byte[] b = System.Text.Encoding.UTF8.GetBytes(v ?? "");
			writeSize(b.Length);
			put(b);
		}

		public string readString()
		{
			int n = readSize();
			return System.Text.Encoding.UTF8.GetString(buf_, take(n), n);
		}

		public void writeIntSeq(int[] v)
		{
			writeSize(v == null ? 0 : v.Length);
			if(v != null)
			{
				foreach(int i in v)
				{
					writeInt(i);
				}
			}
		}

		public int[] readIntSeq()
		{
			int[] v = new int[readAndCheckSeqSize(4)];
			for(int i = 0; i < v.Length; i++)
			{
				v[i] = readInt();
			}
			return v;
		}

		public void writeStringSeq(string[] v)
		{
			writeSize(v == null ? 0 : v.Length);
			if(v != null)
			{
				foreach(string s in v)
				{
					writeString(s);
				}
			}
		}

		public string[] readStringSeq()
		{
			string[] v = new string[readAndCheckSeqSize(1)];
			for(int i = 0; i < v.Length; i++)
			{
				v[i] = readString();
			}
			return v;
		}

		// A proxy travels as its string form; "" is the null proxy.
		public void writeProxy(Ice.ObjectPrx v)
		{
			writeString(v == null ? "" : v.ToString());
		}

		public Ice.ObjectPrx readProxy()
		{
			string s = readString();
			return s.Length == 0 ? null : communicator_.stringToProxy(s);
		}

		public void writeTypeId(string id)
		{
			writeString(id);
		}

		public string readTypeId()
		{
			return readString();
		}

		/// <summary>
		/// Ice's encapsulation header also holds two encoding-version bytes after the size, but
		/// this stub writes only the int32 size. An empty encapsulation is therefore 4 bytes here,
		/// as skipEmptyEncaps expects, where in Ice it is 6.
		/// </summary>
		public void startWriteEncaps()
		{
			writeStarts_.Push(len_);
			writeInt(0);
		}

		public void endWriteEncaps()
		{
			int start = writeStarts_.Pop();
			rewriteInt(len_ - start, start);
		}

		public void startReadEncaps()
		{
			int start = pos_;
			int sz = readInt();
			if(sz < 4 || start + sz > (readEnds_.Count > 0 ? readEnds_.Peek() : len_))
			{
				throw new Ice.MarshalException("bad encapsulation size");
			}
			readEnds_.Push(start + sz);
		}

		public void endReadEncaps()
		{
			if(pos_ != readEnds_.Pop())
			{
				throw new Ice.MarshalException("encapsulation not read to its end");
			}
		}

		public void skipEmptyEncaps()
		{
			if(readInt() != 4)
			{
				throw new Ice.MarshalException("encapsulation is not empty");
			}
		}

		public void startWriteSlice()
		{
			startWriteEncaps();
		}

		public void endWriteSlice()
		{
			endWriteEncaps();
		}

		public void startReadSlice()
		{
			startReadEncaps();
		}

		public void endReadSlice()
		{
			endReadEncaps();
		}
	}
}
