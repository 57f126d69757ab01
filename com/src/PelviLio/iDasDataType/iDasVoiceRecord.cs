#pragma warning disable 1591

namespace com.PelviLio.iDasDataType
{

using System;

public class iDasVoiceRecord : System.ICloneable
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int VoiceRec;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int CallID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int CallerID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int Filelength;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public string CallTime;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int CallType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int FrameCount;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public byte RISS;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasVoiceRecord()
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasVoiceRecord(int VoiceRec, int CallID, int CallerID, int Filelength, string CallTime, int CallType, int FrameCount, byte RISS)
    {
        this.VoiceRec = VoiceRec;
        this.CallID = CallID;
        this.CallerID = CallerID;
        this.Filelength = Filelength;
        this.CallTime = CallTime;
        this.CallType = CallType;
        this.FrameCount = FrameCount;
        this.RISS = RISS;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public object Clone()
    {
        return MemberwiseClone();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public override int GetHashCode()
    {
        int h__ = 0;
        h__ = 5 * h__ + VoiceRec.GetHashCode();
        h__ = 5 * h__ + CallID.GetHashCode();
        h__ = 5 * h__ + CallerID.GetHashCode();
        h__ = 5 * h__ + Filelength.GetHashCode();
        if(CallTime != null)
        {
            h__ = 5 * h__ + CallTime.GetHashCode();
        }
        h__ = 5 * h__ + CallType.GetHashCode();
        h__ = 5 * h__ + FrameCount.GetHashCode();
        h__ = 5 * h__ + RISS.GetHashCode();
        return h__;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public override bool Equals(object other__)
    {
        if(object.ReferenceEquals(this, other__))
        {
            return true;
        }
        if(other__ == null)
        {
            return false;
        }
        if(GetType() != other__.GetType())
        {
            return false;
        }
        iDasVoiceRecord o__ = (iDasVoiceRecord)other__;
        if(!VoiceRec.Equals(o__.VoiceRec))
        {
            return false;
        }
        if(!CallID.Equals(o__.CallID))
        {
            return false;
        }
        if(!CallerID.Equals(o__.CallerID))
        {
            return false;
        }
        if(!Filelength.Equals(o__.Filelength))
        {
            return false;
        }
        if(CallTime == null)
        {
            if(o__.CallTime != null)
            {
                return false;
            }
        }
        else
        {
            if(!CallTime.Equals(o__.CallTime))
            {
                return false;
            }
        }
        if(!CallType.Equals(o__.CallType))
        {
            return false;
        }
        if(!FrameCount.Equals(o__.FrameCount))
        {
            return false;
        }
        if(!RISS.Equals(o__.RISS))
        {
            return false;
        }
        return true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator==(iDasVoiceRecord lhs__, iDasVoiceRecord rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator!=(iDasVoiceRecord lhs__, iDasVoiceRecord rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(VoiceRec);
        os__.writeInt(CallID);
        os__.writeInt(CallerID);
        os__.writeInt(Filelength);
        os__.writeString(CallTime);
        os__.writeInt(CallType);
        os__.writeInt(FrameCount);
        os__.writeByte(RISS);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        VoiceRec = is__.readInt();
        CallID = is__.readInt();
        CallerID = is__.readInt();
        Filelength = is__.readInt();
        CallTime = is__.readString();
        CallType = is__.readInt();
        FrameCount = is__.readInt();
        RISS = is__.readByte();
    }
}

}
#pragma warning restore 1591
