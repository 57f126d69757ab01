#pragma warning disable 1591

namespace com.PelviLio.iDasDataType
{

using System;

public class iDasDirectTalkSession : System.ICloneable
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public string SessionID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int CallID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasDirectTalkItem[] Repeators;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public bool KeepAllWay;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int MediaType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public TimeOfDay SessionTime;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasDirectTalkSession()
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasDirectTalkSession(string SessionID, int CallID, iDasDirectTalkItem[] Repeators, bool KeepAllWay, int MediaType, TimeOfDay SessionTime)
    {
        this.SessionID = SessionID;
        this.CallID = CallID;
        this.Repeators = Repeators;
        this.KeepAllWay = KeepAllWay;
        this.MediaType = MediaType;
        this.SessionTime = SessionTime;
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
        if(SessionID != null)
        {
            h__ = 5 * h__ + SessionID.GetHashCode();
        }
        h__ = 5 * h__ + CallID.GetHashCode();
        if(Repeators != null)
        {
            h__ = 5 * h__ + IceUtilInternal.Arrays.GetHashCode(Repeators);
        }
        h__ = 5 * h__ + KeepAllWay.GetHashCode();
        h__ = 5 * h__ + MediaType.GetHashCode();
        h__ = 5 * h__ + SessionTime.GetHashCode();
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
        iDasDirectTalkSession o__ = (iDasDirectTalkSession)other__;
        if(SessionID == null)
        {
            if(o__.SessionID != null)
            {
                return false;
            }
        }
        else
        {
            if(!SessionID.Equals(o__.SessionID))
            {
                return false;
            }
        }
        if(!CallID.Equals(o__.CallID))
        {
            return false;
        }
        if(Repeators == null)
        {
            if(o__.Repeators != null)
            {
                return false;
            }
        }
        else
        {
            if(!IceUtilInternal.Arrays.Equals(Repeators, o__.Repeators))
            {
                return false;
            }
        }
        if(!KeepAllWay.Equals(o__.KeepAllWay))
        {
            return false;
        }
        if(!MediaType.Equals(o__.MediaType))
        {
            return false;
        }
        if(!SessionTime.Equals(o__.SessionTime))
        {
            return false;
        }
        return true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator==(iDasDirectTalkSession lhs__, iDasDirectTalkSession rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator!=(iDasDirectTalkSession lhs__, iDasDirectTalkSession rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeString(SessionID);
        os__.writeInt(CallID);
        if(Repeators == null)
        {
            os__.writeSize(0);
        }
        else
        {
            os__.writeSize(Repeators.Length);
            for(int ix__ = 0; ix__ < Repeators.Length; ++ix__)
            {
                (Repeators[ix__] == null ? new iDasDirectTalkItem() : Repeators[ix__]).write__(os__);
            }
        }
        os__.writeBool(KeepAllWay);
        os__.writeInt(MediaType);
        SessionTime.write__(os__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        SessionID = is__.readString();
        CallID = is__.readInt();
        int szx__ = is__.readAndCheckSeqSize(10);
        Repeators = new iDasDirectTalkItem[szx__];
        for(int ix__ = 0; ix__ < szx__; ++ix__)
        {
            Repeators[ix__] = new iDasDirectTalkItem();
            Repeators[ix__].read__(is__);
        }
        KeepAllWay = is__.readBool();
        MediaType = is__.readInt();
        SessionTime.read__(is__);
    }
}

}
#pragma warning restore 1591
