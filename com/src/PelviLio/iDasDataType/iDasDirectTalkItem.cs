#pragma warning disable 1591

namespace com.PelviLio.iDasDataType
{

using System;

public class iDasDirectTalkItem : System.ICloneable
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public string Sitename;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int ChannelID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public bool Connected;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int DirectTalkNumber;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasDirectTalkItem()
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasDirectTalkItem(string Sitename, int ChannelID, bool Connected, int DirectTalkNumber)
    {
        this.Sitename = Sitename;
        this.ChannelID = ChannelID;
        this.Connected = Connected;
        this.DirectTalkNumber = DirectTalkNumber;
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
        if(Sitename != null)
        {
            h__ = 5 * h__ + Sitename.GetHashCode();
        }
        h__ = 5 * h__ + ChannelID.GetHashCode();
        h__ = 5 * h__ + Connected.GetHashCode();
        h__ = 5 * h__ + DirectTalkNumber.GetHashCode();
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
        iDasDirectTalkItem o__ = (iDasDirectTalkItem)other__;
        if(Sitename == null)
        {
            if(o__.Sitename != null)
            {
                return false;
            }
        }
        else
        {
            if(!Sitename.Equals(o__.Sitename))
            {
                return false;
            }
        }
        if(!ChannelID.Equals(o__.ChannelID))
        {
            return false;
        }
        if(!Connected.Equals(o__.Connected))
        {
            return false;
        }
        if(!DirectTalkNumber.Equals(o__.DirectTalkNumber))
        {
            return false;
        }
        return true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator==(iDasDirectTalkItem lhs__, iDasDirectTalkItem rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator!=(iDasDirectTalkItem lhs__, iDasDirectTalkItem rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeString(Sitename);
        os__.writeInt(ChannelID);
        os__.writeBool(Connected);
        os__.writeInt(DirectTalkNumber);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        Sitename = is__.readString();
        ChannelID = is__.readInt();
        Connected = is__.readBool();
        DirectTalkNumber = is__.readInt();
    }
}

}
#pragma warning restore 1591
