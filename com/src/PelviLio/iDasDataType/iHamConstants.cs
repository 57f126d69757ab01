// Ice version 3.4.1

using _System = global::System;
using _Microsoft = global::Microsoft;

namespace com.PelviLio.iDasDataType
{
    /// <summary>
    /// Converts arrays of iDasMapLayerDefine to and from an Ice stream as a count followed by each
    /// element's own encoding.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed class iDasLayerListHelper
    {
        /// <summary>
        /// A null array is written as an empty sequence, so a reader cannot tell null from empty
        /// and always gets back a non-null array.
        /// </summary>
        public static void write(IceInternal.BasicStream os__, global::com.PelviLio.iDasDataType.iDasMapLayerDefine[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                    // One shared default instance stands in for every null slot. For example, the
                    // array {a, null, c} is written as size 3, then a, the default, and c, and it
                    // reads back as three non-null objects.
                    global::com.PelviLio.iDasDataType.iDasMapLayerDefine defaultValue__ = new global::com.PelviLio.iDasDataType.iDasMapLayerDefine();
                for(int i__ = 0; i__ < v__.Length; ++i__)
                {
                    (v__[i__] == null ? defaultValue__ : v__[i__]).write__(os__);
                }
            }
        }
        
        /// <summary>
        /// Reads the count, allocates the array, then fills each slot in stream order. This must
        /// mirror write exactly, or every later value in the stream is misread.
        /// </summary>
        public static global::com.PelviLio.iDasDataType.iDasMapLayerDefine[] read(IceInternal.BasicStream is__)
        {
            global::com.PelviLio.iDasDataType.iDasMapLayerDefine[] v__;
            // The argument is the minimum encoded size per element, which the stream uses to
            // reject a count larger than the remaining bytes could hold before anything is
            // allocated.
            int szx__ = is__.readAndCheckSeqSize(14);
            v__ = new global::com.PelviLio.iDasDataType.iDasMapLayerDefine[szx__];
            for(int i__ = 0; i__ < szx__; ++i__)
            {
                // Each slot gets a fresh instance before read__ fills it, because the new array's
                // slots start out null.
                v__[i__] = new global::com.PelviLio.iDasDataType.iDasMapLayerDefine();
                v__[i__].read__(is__);
            }
            return v__;
        }
    }

    /// <summary>
    /// Hands string arrays straight to the stream's own string-sequence encoding, so null and empty
    /// handling is whatever BasicStream does for string sequences.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed class StringListHelper
    {
        public static void write(IceInternal.BasicStream os__, string[] v__)
        {
            os__.writeStringSeq(v__);
        }
        
        public static string[] read(IceInternal.BasicStream is__)
        {
            string[] v__;
            v__ = is__.readStringSeq();
            return v__;
        }
    }

    /// <summary>
    /// Converts arrays of iDasGeoPoint to and from the stream. iDasGeoPolygonHelper also uses it
    /// for each inner ring.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed class iDasGeoLinestringHelper
    {
        public static void write(IceInternal.BasicStream os__, global::com.PelviLio.iDasDataType.iDasGeoPoint[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for(int i__ = 0; i__ < v__.Length; ++i__)
                {
                    // Unlike the other list helpers here, elements are neither null-checked nor
                    // replaced with a default before write__ is called.
                    v__[i__].write__(os__);
                }
            }
        }
        
        public static global::com.PelviLio.iDasDataType.iDasGeoPoint[] read(IceInternal.BasicStream is__)
        {
            global::com.PelviLio.iDasDataType.iDasGeoPoint[] v__;
            // The minimum per-element size passed here guards the allocation against counts that
            // exceed the remaining data.
            int szx__ = is__.readAndCheckSeqSize(16);
            v__ = new global::com.PelviLio.iDasDataType.iDasGeoPoint[szx__];
            for(int i__ = 0; i__ < szx__; ++i__)
            {
                // No instance is constructed for the slot. read__ is called directly on the array
                // element, so it fills that element in place.
                v__[i__].read__(is__);
            }
            return v__;
        }
    }

    /// <summary>
    /// Encodes a jagged array of points as an outer count followed by one point sequence per inner
    /// array.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed class iDasGeoPolygonHelper
    {
        /// <summary>
        /// A null outer array becomes size 0. A null inner array is passed to
        /// iDasGeoLinestringHelper.write, which also writes size 0. Both therefore read back as
        /// empty arrays, not null.
        /// </summary>
        public static void write(IceInternal.BasicStream os__, global::com.PelviLio.iDasDataType.iDasGeoPoint[][] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for(int i__ = 0; i__ < v__.Length; ++i__)
                {
                    com.PelviLio.iDasDataType.iDasGeoLinestringHelper.write(os__, v__[i__]);
                }
            }
        }
        
        public static global::com.PelviLio.iDasDataType.iDasGeoPoint[][] read(IceInternal.BasicStream is__)
        {
            global::com.PelviLio.iDasDataType.iDasGeoPoint[][] v__;
            // The minimum of 1 per element reflects that each inner sequence takes at least its
            // own size marker on the wire.
            int szx__ = is__.readAndCheckSeqSize(1);
            v__ = new global::com.PelviLio.iDasDataType.iDasGeoPoint[szx__][];
            for(int i__ = 0; i__ < szx__; ++i__)
            {
                // Each inner array is read by the same helper that wrote it, keeping both
                // directions in the same order.
                v__[i__] = com.PelviLio.iDasDataType.iDasGeoLinestringHelper.read(is__);
            }
            return v__;
        }
    }

    /// <summary>
    /// Writes and reads iDasFreqInfo arrays as a count plus elements, with a shared default object
    /// standing in for null entries.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed class iDasFreqInfoListHelper
    {
        public static void write(IceInternal.BasicStream os__, global::com.PelviLio.iDasDataType.iDasFreqInfo[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                    global::com.PelviLio.iDasDataType.iDasFreqInfo defaultValue__ = new global::com.PelviLio.iDasDataType.iDasFreqInfo();
                for(int i__ = 0; i__ < v__.Length; ++i__)
                {
                    (v__[i__] == null ? defaultValue__ : v__[i__]).write__(os__);
                }
            }
        }
        
        /// <summary>
        /// Validates the count against the remaining data, then constructs and reads each element
        /// in turn.
        /// </summary>
        public static global::com.PelviLio.iDasDataType.iDasFreqInfo[] read(IceInternal.BasicStream is__)
        {
            global::com.PelviLio.iDasDataType.iDasFreqInfo[] v__;
            int szx__ = is__.readAndCheckSeqSize(21);
            v__ = new global::com.PelviLio.iDasDataType.iDasFreqInfo[szx__];
            for(int i__ = 0; i__ < szx__; ++i__)
            {
                v__[i__] = new global::com.PelviLio.iDasDataType.iDasFreqInfo();
                v__[i__].read__(is__);
            }
            return v__;
        }
    }

    /// <summary>
    /// Same encoding scheme for iDasDirectTalkItem arrays: a null array is sent as empty, and null
    /// items are sent as a default-constructed item.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed class iDasDirectTalkItemListHelper
    {
        public static void write(IceInternal.BasicStream os__, global::com.PelviLio.iDasDataType.iDasDirectTalkItem[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                    global::com.PelviLio.iDasDataType.iDasDirectTalkItem defaultValue__ = new global::com.PelviLio.iDasDataType.iDasDirectTalkItem();
                for(int i__ = 0; i__ < v__.Length; ++i__)
                {
                    (v__[i__] == null ? defaultValue__ : v__[i__]).write__(os__);
                }
            }
        }
        
        /// <summary>
        /// Each slot is constructed before read__, so the result contains no null entries.
        /// </summary>
        public static global::com.PelviLio.iDasDataType.iDasDirectTalkItem[] read(IceInternal.BasicStream is__)
        {
            global::com.PelviLio.iDasDataType.iDasDirectTalkItem[] v__;
            int szx__ = is__.readAndCheckSeqSize(10);
            v__ = new global::com.PelviLio.iDasDataType.iDasDirectTalkItem[szx__];
            for(int i__ = 0; i__ < szx__; ++i__)
            {
                v__[i__] = new global::com.PelviLio.iDasDataType.iDasDirectTalkItem();
                v__[i__].read__(is__);
            }
            return v__;
        }
    }

    /// <summary>
    /// Same count-then-elements encoding for iDasUserIDMapper arrays, with null entries written as
    /// a default instance.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public sealed class iDasUserIDMapperListHelper
    {
        public static void write(IceInternal.BasicStream os__, global::com.PelviLio.iDasDataType.iDasUserIDMapper[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                    global::com.PelviLio.iDasDataType.iDasUserIDMapper defaultValue__ = new global::com.PelviLio.iDasDataType.iDasUserIDMapper();
                for(int i__ = 0; i__ < v__.Length; ++i__)
                {
                    (v__[i__] == null ? defaultValue__ : v__[i__]).write__(os__);
                }
            }
        }
        
        /// <summary>
        /// The count is checked against the remaining stream data before the array is allocated and
        /// filled element by element.
        /// </summary>
        public static global::com.PelviLio.iDasDataType.iDasUserIDMapper[] read(IceInternal.BasicStream is__)
        {
            global::com.PelviLio.iDasDataType.iDasUserIDMapper[] v__;
            int szx__ = is__.readAndCheckSeqSize(9);
            v__ = new global::com.PelviLio.iDasDataType.iDasUserIDMapper[szx__];
            for(int i__ = 0; i__ < szx__; ++i__)
            {
                v__[i__] = new global::com.PelviLio.iDasDataType.iDasUserIDMapper();
                v__[i__].read__(is__);
            }
            return v__;
        }
    }
}
