/*
 * Four plain record classes give public fields value semantics and marshal them over an Ice
 * stream. Each class has a parameterless constructor, a full-field constructor, a shallow Clone, a
 * field-by-field Equals with a matching GetHashCode, and == and != operators that route through
 * object.Equals. write__ puts the fields onto an IceInternal.BasicStream in declaration order, and
 * read__ takes them back in that same order. The stream carries no field tags, so the two methods
 * of each class must stay in step with each other and with whatever produces or consumes the
 * bytes. iDasChannelInfo is the only class that nests another marshaled type, IPSetup, and it
 * hands that object to its own write__ and read__.
 */
using System;

namespace com.PelviLio.iDasDataType
{

    /// <summary>
    /// Mutable record of ints, bools, strings, two enums, two doubles and one nested
    /// iDasVoiceChannelSetup. Every public field feeds GetHashCode, so changing a field after the
    /// instance is stored as a hash key moves it to another bucket, and lookups stop finding it.
    /// </summary>
    public class iDasChannelInfo : ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int ChannelID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public global::com.PelviLio.iDasDataType.iDasDeviceType ChannelType;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string ChannelName;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int LockTime;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string Sitename;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public bool AutoOpen;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public bool EnableDirectTalk;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public global::com.PelviLio.iDasDataType.iDasDeviceStatues ChannelStatues;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int ChannelNum;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public bool Connected;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int CallID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int CallerID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public global::com.PelviLio.iDasDataType.iDasVoiceChannelSetup IPSetup;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int TXPowerLevel;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string RXFrequery;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string TXFrequery;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int WorkType;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int SQLLevell;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int TXRAN;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int RXRAN;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string EncryKey;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int DepartID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public double x;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public double y;

        /// <summary>
        /// Leaves every field at its default: zero for ints and doubles, false for bools, null for
        /// strings and IPSetup, and the zero value for each enum. read__ can be called on such an
        /// object because it allocates IPSetup itself when it finds it null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public iDasChannelInfo()
        {
        }

        /// <summary>
        /// Assigns each argument to the field of the same name without any checks. IPSetup is
        /// stored by reference, so the caller's object becomes shared with this record.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public iDasChannelInfo(int ChannelID, global::com.PelviLio.iDasDataType.iDasDeviceType ChannelType, string ChannelName, int LockTime, string Sitename, bool AutoOpen, bool EnableDirectTalk, global::com.PelviLio.iDasDataType.iDasDeviceStatues ChannelStatues, int ChannelNum, bool Connected, int CallID, int CallerID, global::com.PelviLio.iDasDataType.iDasVoiceChannelSetup IPSetup, int TXPowerLevel, string RXFrequery, string TXFrequery, int WorkType, int SQLLevell, int TXRAN, int RXRAN, string EncryKey, int DepartID, double x, double y)
        {
            this.ChannelID = ChannelID;
            this.ChannelType = ChannelType;
            this.ChannelName = ChannelName;
            this.LockTime = LockTime;
            this.Sitename = Sitename;
            this.AutoOpen = AutoOpen;
            this.EnableDirectTalk = EnableDirectTalk;
            this.ChannelStatues = ChannelStatues;
            this.ChannelNum = ChannelNum;
            this.Connected = Connected;
            this.CallID = CallID;
            this.CallerID = CallerID;
            this.IPSetup = IPSetup;
            this.TXPowerLevel = TXPowerLevel;
            this.RXFrequery = RXFrequery;
            this.TXFrequery = TXFrequery;
            this.WorkType = WorkType;
            this.SQLLevell = SQLLevell;
            this.TXRAN = TXRAN;
            this.RXRAN = RXRAN;
            this.EncryKey = EncryKey;
            this.DepartID = DepartID;
            this.x = x;
            this.y = y;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. Ints, bools, doubles and enums are duplicated,
            // and strings are shared but immutable. IPSetup points at the same object as in the
            // source, so a change made through one record's IPSetup is visible through the other.
            // Callers get back an object and must cast it to iDasChannelInfo.
            return MemberwiseClone();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override int GetHashCode()
        {
            // Folds the fields in declaration order with h = 5*h + fieldHash, so the same values
            // placed in other fields give a different result. C# arithmetic is unchecked by
            // default, so the running value wraps on overflow instead of throwing. Example: with
            // ChannelID = 3 and a ChannelType hashing to 2, h__ is 3 after the first step and 5*3
            // + 2 = 17 after the second.
            int h__ = 0;
            h__ = 5 * h__ + ChannelID.GetHashCode();
            h__ = 5 * h__ + ChannelType.GetHashCode();
            // A null string is skipped rather than mixed in as zero, so no multiply by 5 happens
            // for it. Two records with the same fields still get the same hash, because Equals
            // treats two nulls as equal and both records then skip the same step.
            if (ChannelName != null)
            {
                h__ = 5 * h__ + ChannelName.GetHashCode();
            }
            h__ = 5 * h__ + LockTime.GetHashCode();
            if (Sitename != null)
            {
                h__ = 5 * h__ + Sitename.GetHashCode();
            }
            h__ = 5 * h__ + AutoOpen.GetHashCode();
            h__ = 5 * h__ + EnableDirectTalk.GetHashCode();
            h__ = 5 * h__ + ChannelStatues.GetHashCode();
            h__ = 5 * h__ + ChannelNum.GetHashCode();
            h__ = 5 * h__ + Connected.GetHashCode();
            h__ = 5 * h__ + CallID.GetHashCode();
            h__ = 5 * h__ + CallerID.GetHashCode();
            // Delegates to iDasVoiceChannelSetup.GetHashCode. That method has to agree with
            // iDasVoiceChannelSetup.Equals, or records that compare equal here could hash
            // differently.
            if (IPSetup != null)
            {
                h__ = 5 * h__ + IPSetup.GetHashCode();
            }
            h__ = 5 * h__ + TXPowerLevel.GetHashCode();
            if (RXFrequery != null)
            {
                h__ = 5 * h__ + RXFrequery.GetHashCode();
            }
            if (TXFrequery != null)
            {
                h__ = 5 * h__ + TXFrequery.GetHashCode();
            }
            h__ = 5 * h__ + WorkType.GetHashCode();
            h__ = 5 * h__ + SQLLevell.GetHashCode();
            h__ = 5 * h__ + TXRAN.GetHashCode();
            h__ = 5 * h__ + RXRAN.GetHashCode();
            if (EncryKey != null)
            {
                h__ = 5 * h__ + EncryKey.GetHashCode();
            }
            h__ = 5 * h__ + DepartID.GetHashCode();
            // The two doubles are mixed in last, through Double.GetHashCode.
            h__ = 5 * h__ + x.GetHashCode();
            h__ = 5 * h__ + y.GetHashCode();
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override bool Equals(object other__)
        {
            // Checks run in this order: reference identity returns early, a null argument returns
            // false, and then the exact runtime types must match. Because of the type check, a
            // subclass instance never equals a base instance even with identical fields, which
            // keeps Equals symmetric.
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            if (this.GetType() != other__.GetType())
            {
                return false;
            }
            global::com.PelviLio.iDasDataType.iDasChannelInfo o__ = (global::com.PelviLio.iDasDataType.iDasChannelInfo)other__;
            // Fields are compared in declaration order, and the first mismatch returns false
            // without looking at the rest.
            if (!ChannelID.Equals(o__.ChannelID))
            {
                return false;
            }
            if (!ChannelType.Equals(o__.ChannelType))
            {
                return false;
            }
            // Two null strings count as equal, and a null on only one side is unequal.
            // String.Equals compares ordinally and is case-sensitive, so "A" and "a" differ.
            if (ChannelName == null)
            {
                if (o__.ChannelName != null)
                {
                    return false;
                }
            }
            else
            {
                if (!ChannelName.Equals(o__.ChannelName))
                {
                    return false;
                }
            }
            if (!LockTime.Equals(o__.LockTime))
            {
                return false;
            }
            if (Sitename == null)
            {
                if (o__.Sitename != null)
                {
                    return false;
                }
            }
            else
            {
                if (!Sitename.Equals(o__.Sitename))
                {
                    return false;
                }
            }
            if (!AutoOpen.Equals(o__.AutoOpen))
            {
                return false;
            }
            if (!EnableDirectTalk.Equals(o__.EnableDirectTalk))
            {
                return false;
            }
            if (!ChannelStatues.Equals(o__.ChannelStatues))
            {
                return false;
            }
            if (!ChannelNum.Equals(o__.ChannelNum))
            {
                return false;
            }
            if (!Connected.Equals(o__.Connected))
            {
                return false;
            }
            if (!CallID.Equals(o__.CallID))
            {
                return false;
            }
            if (!CallerID.Equals(o__.CallerID))
            {
                return false;
            }
            // Null on both sides is equal; otherwise iDasVoiceChannelSetup.Equals decides. A null
            // IPSetup and a default-constructed one therefore compare unequal, even though write__
            // puts identical bytes on the stream for both.
            if (IPSetup == null)
            {
                if (o__.IPSetup != null)
                {
                    return false;
                }
            }
            else
            {
                if (!IPSetup.Equals(o__.IPSetup))
                {
                    return false;
                }
            }
            if (!TXPowerLevel.Equals(o__.TXPowerLevel))
            {
                return false;
            }
            if (RXFrequery == null)
            {
                if (o__.RXFrequery != null)
                {
                    return false;
                }
            }
            else
            {
                if (!RXFrequery.Equals(o__.RXFrequery))
                {
                    return false;
                }
            }
            if (TXFrequery == null)
            {
                if (o__.TXFrequery != null)
                {
                    return false;
                }
            }
            else
            {
                if (!TXFrequery.Equals(o__.TXFrequery))
                {
                    return false;
                }
            }
            if (!WorkType.Equals(o__.WorkType))
            {
                return false;
            }
            if (!SQLLevell.Equals(o__.SQLLevell))
            {
                return false;
            }
            if (!TXRAN.Equals(o__.TXRAN))
            {
                return false;
            }
            if (!RXRAN.Equals(o__.RXRAN))
            {
                return false;
            }
            if (EncryKey == null)
            {
                if (o__.EncryKey != null)
                {
                    return false;
                }
            }
            else
            {
                if (!EncryKey.Equals(o__.EncryKey))
                {
                    return false;
                }
            }
            if (!DepartID.Equals(o__.DepartID))
            {
                return false;
            }
            // Double.Equals, unlike ==, treats NaN as equal to NaN, so two records holding NaN in
            // x or y still compare equal here.
            if (!x.Equals(o__.x))
            {
                return false;
            }
            if (!y.Equals(o__.y))
            {
                return false;
            }
            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator==(global::com.PelviLio.iDasDataType.iDasChannelInfo lhs__, global::com.PelviLio.iDasDataType.iDasChannelInfo rhs__)
        {
            // object.Equals(lhs, rhs) returns true when both are null and false when only one is
            // null; otherwise it calls lhs.Equals(rhs). As a result == does not throw on null
            // operands and agrees with Equals for non-null ones.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator!=(global::com.PelviLio.iDasDataType.iDasChannelInfo lhs__, global::com.PelviLio.iDasDataType.iDasChannelInfo rhs__)
        {
            // The exact negation of ==, so the two operators can never both be true.
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            // Writes the fields back to back in declaration order, with no tags or lengths around
            // them. The reader locates each field only by replaying the same sequence, so
            // inserting, removing or reordering a line here needs the same change in read__.
            os__.writeInt(ChannelID);
            // The enum goes out as one byte. The 13 passed with it matches the argument read__
            // gives to readByte for this field.
            os__.writeByte((byte)ChannelType, 13);
            os__.writeString(ChannelName);
            os__.writeInt(LockTime);
            os__.writeString(Sitename);
            os__.writeBool(AutoOpen);
            os__.writeBool(EnableDirectTalk);
            // Same one-byte encoding for ChannelStatues, paired with readByte(12) in read__.
            os__.writeByte((byte)ChannelStatues, 12);
            os__.writeInt(ChannelNum);
            os__.writeBool(Connected);
            os__.writeInt(CallID);
            os__.writeInt(CallerID);
            // The nested fields must appear at this point in the stream, so a null IPSetup is
            // replaced on the wire by a newly constructed default iDasVoiceChannelSetup. The
            // receiver therefore gets a non-null IPSetup, and a null value does not survive a
            // write/read round trip.
            if(IPSetup == null)
            {
                global::com.PelviLio.iDasDataType.iDasVoiceChannelSetup tmp__ = new iDasVoiceChannelSetup();
                tmp__.write__(os__);
            }
            else
            {
                IPSetup.write__(os__);
            }
            os__.writeInt(TXPowerLevel);
            os__.writeString(RXFrequery);
            os__.writeString(TXFrequery);
            os__.writeInt(WorkType);
            os__.writeInt(SQLLevell);
            os__.writeInt(TXRAN);
            os__.writeInt(RXRAN);
            os__.writeString(EncryKey);
            os__.writeInt(DepartID);
            // The two doubles close the record; read__ expects them as its last two reads.
            os__.writeDouble(x);
            os__.writeDouble(y);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            // Overwrites every field of this instance from the stream in the order write__
            // produced them. If a read call throws partway, fields assigned before it keep their
            // new values and later fields keep their old ones, leaving the object half-updated.
            ChannelID = is__.readInt();
            // The byte is cast back to the enum without a range check here; the 13 passed to
            // readByte must match the value write__ uses.
            ChannelType = (global::com.PelviLio.iDasDataType.iDasDeviceType)is__.readByte(13);
            ChannelName = is__.readString();
            LockTime = is__.readInt();
            Sitename = is__.readString();
            AutoOpen = is__.readBool();
            EnableDirectTalk = is__.readBool();
            ChannelStatues = (global::com.PelviLio.iDasDataType.iDasDeviceStatues)is__.readByte(12);
            ChannelNum = is__.readInt();
            Connected = is__.readBool();
            CallID = is__.readInt();
            CallerID = is__.readInt();
            // An existing IPSetup is reused and filled in place rather than replaced. If this
            // instance came from Clone, the source record shares that IPSetup and sees the new
            // nested values too.
            if(IPSetup == null)
            {
                IPSetup = new iDasVoiceChannelSetup();
            }
            IPSetup.read__(is__);
            TXPowerLevel = is__.readInt();
            RXFrequery = is__.readString();
            TXFrequery = is__.readString();
            WorkType = is__.readInt();
            SQLLevell = is__.readInt();
            TXRAN = is__.readInt();
            RXRAN = is__.readInt();
            EncryKey = is__.readString();
            DepartID = is__.readInt();
            x = is__.readDouble();
            y = is__.readDouble();
        }
    }

    /// <summary>
    /// Record of four strings that follows the same value and marshaling pattern as
    /// iDasChannelInfo. Every field is a string, so a shallow Clone yields a copy whose fields can
    /// be reassigned without touching the source.
    /// </summary>
    public class ClientUpdateInfo : ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string ServerVer;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string UpdateFtp;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string UpdateUsername;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string updatepsw;

        /// <summary>
        /// Leaves all four strings null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public ClientUpdateInfo()
        {
        }

        /// <summary>
        /// Stores the four arguments as given, without checks.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public ClientUpdateInfo(string ServerVer, string UpdateFtp, string UpdateUsername, string updatepsw)
        {
            this.ServerVer = ServerVer;
            this.UpdateFtp = UpdateFtp;
            this.UpdateUsername = UpdateUsername;
            this.updatepsw = updatepsw;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public object Clone()
        {
            // Shallow copy; it only shares immutable strings, so reassigning a field on either
            // copy leaves the other unchanged.
            return MemberwiseClone();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override int GetHashCode()
        {
            // Only non-null strings are folded in. With field hashes a, b, c and d the result is
            // 125a + 25b + 5c + d, wrapping on overflow. If ServerVer is null it becomes 25b + 5c
            // + d, because the first step is skipped. String.GetHashCode is not guaranteed stable
            // across processes, so these values should not be stored or sent.
            int h__ = 0;
            if (ServerVer != null)
            {
                h__ = 5 * h__ + ServerVer.GetHashCode();
            }
            if (UpdateFtp != null)
            {
                h__ = 5 * h__ + UpdateFtp.GetHashCode();
            }
            if (UpdateUsername != null)
            {
                h__ = 5 * h__ + UpdateUsername.GetHashCode();
            }
            if (updatepsw != null)
            {
                h__ = 5 * h__ + updatepsw.GetHashCode();
            }
            // With all four strings null no step runs, and the result is 0.
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override bool Equals(object other__)
        {
            // Same three early checks as the other classes: identity, null, then exact runtime
            // type.
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            if (this.GetType() != other__.GetType())
            {
                return false;
            }
            global::com.PelviLio.iDasDataType.ClientUpdateInfo o__ = (global::com.PelviLio.iDasDataType.ClientUpdateInfo)other__;
            // Each string gets the same null-aware ordinal comparison: null on both sides matches,
            // null on one side fails, and otherwise String.Equals decides.
            if (ServerVer == null)
            {
                if (o__.ServerVer != null)
                {
                    return false;
                }
            }
            else
            {
                if (!ServerVer.Equals(o__.ServerVer))
                {
                    return false;
                }
            }
            if (UpdateFtp == null)
            {
                if (o__.UpdateFtp != null)
                {
                    return false;
                }
            }
            else
            {
                if (!UpdateFtp.Equals(o__.UpdateFtp))
                {
                    return false;
                }
            }
            if (UpdateUsername == null)
            {
                if (o__.UpdateUsername != null)
                {
                    return false;
                }
            }
            else
            {
                if (!UpdateUsername.Equals(o__.UpdateUsername))
                {
                    return false;
                }
            }
            if (updatepsw == null)
            {
                if (o__.updatepsw != null)
                {
                    return false;
                }
            }
            else
            {
                if (!updatepsw.Equals(o__.updatepsw))
                {
                    return false;
                }
            }
            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator==(global::com.PelviLio.iDasDataType.ClientUpdateInfo lhs__, global::com.PelviLio.iDasDataType.ClientUpdateInfo rhs__)
        {
            // Routes through object.Equals, so null operands are handled before the overridden
            // Equals is called.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator!=(global::com.PelviLio.iDasDataType.ClientUpdateInfo lhs__, global::com.PelviLio.iDasDataType.ClientUpdateInfo rhs__)
        {
            // Exact negation of ==.
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            // The four strings are written in declaration order, and read__ must read them back in
            // the same order.
            os__.writeString(ServerVer);
            os__.writeString(UpdateFtp);
            os__.writeString(UpdateUsername);
            os__.writeString(updatepsw);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            // Replaces all four fields from the stream. A partial failure leaves the earlier
            // fields updated and the later ones as they were.
            ServerVer = is__.readString();
            UpdateFtp = is__.readString();
            UpdateUsername = is__.readString();
            updatepsw = is__.readString();
        }
    }

    /// <summary>
    /// Record of two strings, nine ints and one bool. It holds no reference other than strings, so
    /// Clone gives an independent copy, and every field takes part in hashing, equality and
    /// marshaling.
    /// </summary>
    public class iDasSiteInfo : ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string SiteName;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string SiteIP;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int SitePort;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int SiteID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int DirectTalkPort;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int SiteUDPPort;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int ChannelCount;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public bool Connected;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int DepartID;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int ScanRSSI;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int ScanCount;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int ScanLosttimer;

        /// <summary>
        /// Leaves both strings null, every int 0 and Connected false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public iDasSiteInfo()
        {
        }

        /// <summary>
        /// Assigns the twelve arguments to the same-named fields without checks.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public iDasSiteInfo(string SiteName, string SiteIP, int SitePort, int SiteID, int DirectTalkPort, int SiteUDPPort, int ChannelCount, bool Connected, int DepartID, int ScanRSSI, int ScanCount, int ScanLosttimer)
        {
            this.SiteName = SiteName;
            this.SiteIP = SiteIP;
            this.SitePort = SitePort;
            this.SiteID = SiteID;
            this.DirectTalkPort = DirectTalkPort;
            this.SiteUDPPort = SiteUDPPort;
            this.ChannelCount = ChannelCount;
            this.Connected = Connected;
            this.DepartID = DepartID;
            this.ScanRSSI = ScanRSSI;
            this.ScanCount = ScanCount;
            this.ScanLosttimer = ScanLosttimer;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public object Clone()
        {
            // Shallow copy; only immutable strings are shared.
            return MemberwiseClone();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override int GetHashCode()
        {
            // SiteName and SiteIP are folded in only when non-null, and the ten value fields
            // always are. Example: with both strings null, SitePort = 1 and every other field 0 or
            // false, h__ is 1 after SitePort. It is then multiplied by 5 for each of the nine
            // later fields, ending at 5^9 = 1953125, since a false bool and a zero int each add 0.
            int h__ = 0;
            if (SiteName != null)
            {
                h__ = 5 * h__ + SiteName.GetHashCode();
            }
            if (SiteIP != null)
            {
                h__ = 5 * h__ + SiteIP.GetHashCode();
            }
            h__ = 5 * h__ + SitePort.GetHashCode();
            h__ = 5 * h__ + SiteID.GetHashCode();
            h__ = 5 * h__ + DirectTalkPort.GetHashCode();
            h__ = 5 * h__ + SiteUDPPort.GetHashCode();
            h__ = 5 * h__ + ChannelCount.GetHashCode();
            // Boolean.GetHashCode yields 1 for true and 0 for false, so Connected adds at most 1
            // at this step.
            h__ = 5 * h__ + Connected.GetHashCode();
            h__ = 5 * h__ + DepartID.GetHashCode();
            h__ = 5 * h__ + ScanRSSI.GetHashCode();
            h__ = 5 * h__ + ScanCount.GetHashCode();
            h__ = 5 * h__ + ScanLosttimer.GetHashCode();
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override bool Equals(object other__)
        {
            // Identity, null and exact-type checks come before the field comparison, as in the
            // other classes.
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            if (this.GetType() != other__.GetType())
            {
                return false;
            }
            global::com.PelviLio.iDasDataType.iDasSiteInfo o__ = (global::com.PelviLio.iDasDataType.iDasSiteInfo)other__;
            // Both strings use null-aware ordinal comparison; two nulls match.
            if (SiteName == null)
            {
                if (o__.SiteName != null)
                {
                    return false;
                }
            }
            else
            {
                if (!SiteName.Equals(o__.SiteName))
                {
                    return false;
                }
            }
            if (SiteIP == null)
            {
                if (o__.SiteIP != null)
                {
                    return false;
                }
            }
            else
            {
                if (!SiteIP.Equals(o__.SiteIP))
                {
                    return false;
                }
            }
            // The remaining fields are compared by value in declaration order, returning at the
            // first mismatch.
            if (!SitePort.Equals(o__.SitePort))
            {
                return false;
            }
            if (!SiteID.Equals(o__.SiteID))
            {
                return false;
            }
            if (!DirectTalkPort.Equals(o__.DirectTalkPort))
            {
                return false;
            }
            if (!SiteUDPPort.Equals(o__.SiteUDPPort))
            {
                return false;
            }
            if (!ChannelCount.Equals(o__.ChannelCount))
            {
                return false;
            }
            if (!Connected.Equals(o__.Connected))
            {
                return false;
            }
            if (!DepartID.Equals(o__.DepartID))
            {
                return false;
            }
            if (!ScanRSSI.Equals(o__.ScanRSSI))
            {
                return false;
            }
            if (!ScanCount.Equals(o__.ScanCount))
            {
                return false;
            }
            if (!ScanLosttimer.Equals(o__.ScanLosttimer))
            {
                return false;
            }
            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator==(global::com.PelviLio.iDasDataType.iDasSiteInfo lhs__, global::com.PelviLio.iDasDataType.iDasSiteInfo rhs__)
        {
            // Uses object.Equals, so two null operands compare equal and one null operand compares
            // unequal.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator!=(global::com.PelviLio.iDasDataType.iDasSiteInfo lhs__, global::com.PelviLio.iDasDataType.iDasSiteInfo rhs__)
        {
            // Exact negation of ==.
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            // The two strings come first, then the ints, with Connected written as a bool between
            // ChannelCount and DepartID. Each field's position must match read__.
            os__.writeString(SiteName);
            os__.writeString(SiteIP);
            os__.writeInt(SitePort);
            os__.writeInt(SiteID);
            os__.writeInt(DirectTalkPort);
            os__.writeInt(SiteUDPPort);
            os__.writeInt(ChannelCount);
            os__.writeBool(Connected);
            os__.writeInt(DepartID);
            os__.writeInt(ScanRSSI);
            os__.writeInt(ScanCount);
            os__.writeInt(ScanLosttimer);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            // Reads the fields back in write__'s order and overwrites all twelve.
            SiteName = is__.readString();
            SiteIP = is__.readString();
            SitePort = is__.readInt();
            SiteID = is__.readInt();
            DirectTalkPort = is__.readInt();
            SiteUDPPort = is__.readInt();
            ChannelCount = is__.readInt();
            Connected = is__.readBool();
            DepartID = is__.readInt();
            ScanRSSI = is__.readInt();
            ScanCount = is__.readInt();
            ScanLosttimer = is__.readInt();
        }
    }

    /// <summary>
    /// Record of two ints, a string, a bool, a byte and two more ints. Only value types and one
    /// immutable string are held, so Clone gives an independent copy.
    /// </summary>
    public class VideoCapInfo : ICloneable
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int screenwidth;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int screenheight;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public string format;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public bool includeAudio;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public byte frame;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int vRTPPort;

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public int aRTPPort;

        /// <summary>
        /// Leaves the ints and frame at 0, format null and includeAudio false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public VideoCapInfo()
        {
        }

        /// <summary>
        /// Assigns the seven arguments to the same-named fields without checks.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public VideoCapInfo(int screenwidth, int screenheight, string format, bool includeAudio, byte frame, int vRTPPort, int aRTPPort)
        {
            this.screenwidth = screenwidth;
            this.screenheight = screenheight;
            this.format = format;
            this.includeAudio = includeAudio;
            this.frame = frame;
            this.vRTPPort = vRTPPort;
            this.aRTPPort = aRTPPort;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public object Clone()
        {
            // Shallow copy; only the immutable format string is shared.
            return MemberwiseClone();
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override int GetHashCode()
        {
            // Same 5*h + fieldHash fold as the other classes. Example: screenwidth 640 and
            // screenheight 480 give h__ = 640, then 5*640 + 480 = 3680. With format null that step
            // is skipped, and includeAudio true then gives 5*3680 + 1 = 18401.
            int h__ = 0;
            h__ = 5 * h__ + screenwidth.GetHashCode();
            h__ = 5 * h__ + screenheight.GetHashCode();
            if (format != null)
            {
                h__ = 5 * h__ + format.GetHashCode();
            }
            h__ = 5 * h__ + includeAudio.GetHashCode();
            // Byte.GetHashCode returns the byte's own value, 0 to 255.
            h__ = 5 * h__ + frame.GetHashCode();
            h__ = 5 * h__ + vRTPPort.GetHashCode();
            h__ = 5 * h__ + aRTPPort.GetHashCode();
            return h__;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public override bool Equals(object other__)
        {
            // Identity, null and exact-type checks come first.
            if (object.ReferenceEquals(this, other__))
            {
                return true;
            }
            if (other__ == null)
            {
                return false;
            }
            if (this.GetType() != other__.GetType())
            {
                return false;
            }
            global::com.PelviLio.iDasDataType.VideoCapInfo o__ = (global::com.PelviLio.iDasDataType.VideoCapInfo)other__;
            if (!screenwidth.Equals(o__.screenwidth))
            {
                return false;
            }
            if (!screenheight.Equals(o__.screenheight))
            {
                return false;
            }
            // A null format matches only another null; otherwise the comparison is ordinal and
            // case-sensitive.
            if (format == null)
            {
                if (o__.format != null)
                {
                    return false;
                }
            }
            else
            {
                if (!format.Equals(o__.format))
                {
                    return false;
                }
            }
            if (!includeAudio.Equals(o__.includeAudio))
            {
                return false;
            }
            // frame is compared as an unsigned byte value.
            if (!frame.Equals(o__.frame))
            {
                return false;
            }
            if (!vRTPPort.Equals(o__.vRTPPort))
            {
                return false;
            }
            if (!aRTPPort.Equals(o__.aRTPPort))
            {
                return false;
            }
            return true;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator==(global::com.PelviLio.iDasDataType.VideoCapInfo lhs__, global::com.PelviLio.iDasDataType.VideoCapInfo rhs__)
        {
            // Routes through object.Equals, so null operands do not reach the overridden Equals.
            return object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public static bool operator!=(global::com.PelviLio.iDasDataType.VideoCapInfo lhs__, global::com.PelviLio.iDasDataType.VideoCapInfo rhs__)
        {
            // Exact negation of ==.
            return !object.Equals(lhs__, rhs__);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void write__(IceInternal.BasicStream os__)
        {
            // Fields go out in declaration order, and read__ must consume them identically.
            os__.writeInt(screenwidth);
            os__.writeInt(screenheight);
            os__.writeString(format);
            os__.writeBool(includeAudio);
            // frame is written as a raw byte with no second argument, unlike the enum fields of
            // iDasChannelInfo; the byte type already limits it to 0–255.
            os__.writeByte(frame);
            os__.writeInt(vRTPPort);
            os__.writeInt(aRTPPort);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
        public void read__(IceInternal.BasicStream is__)
        {
            // Overwrites all seven fields from the stream in write__'s order.
            screenwidth = is__.readInt();
            screenheight = is__.readInt();
            format = is__.readString();
            includeAudio = is__.readBool();
            // Reads the single raw byte that write__ wrote for frame.
            frame = is__.readByte();
            vRTPPort = is__.readInt();
            aRTPPort = is__.readInt();
        }
    }
}
