#pragma warning disable 1591

namespace com.PelviLio.iDasDataType
{

using System;

public class iDasGroupInfo : System.ICloneable
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int GroupID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public string GroupName;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public bool AllowAnyCall;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public bool AllowJoin;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public bool AutoAccept;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public bool isSipCallOnly;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasGroupType GroupType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int[] DeviceList;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int DepartID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasGroupInfo()
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasGroupInfo(int GroupID, string GroupName, bool AllowAnyCall, bool AllowJoin, bool AutoAccept, bool isSipCallOnly, iDasGroupType GroupType, int[] DeviceList, int DepartID)
    {
        this.GroupID = GroupID;
        this.GroupName = GroupName;
        this.AllowAnyCall = AllowAnyCall;
        this.AllowJoin = AllowJoin;
        this.AutoAccept = AutoAccept;
        this.isSipCallOnly = isSipCallOnly;
        this.GroupType = GroupType;
        this.DeviceList = DeviceList;
        this.DepartID = DepartID;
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
        h__ = 5 * h__ + GroupID.GetHashCode();
        if(GroupName != null)
        {
            h__ = 5 * h__ + GroupName.GetHashCode();
        }
        h__ = 5 * h__ + AllowAnyCall.GetHashCode();
        h__ = 5 * h__ + AllowJoin.GetHashCode();
        h__ = 5 * h__ + AutoAccept.GetHashCode();
        h__ = 5 * h__ + isSipCallOnly.GetHashCode();
        h__ = 5 * h__ + GroupType.GetHashCode();
        if(DeviceList != null)
        {
            h__ = 5 * h__ + IceUtilInternal.Arrays.GetHashCode(DeviceList);
        }
        h__ = 5 * h__ + DepartID.GetHashCode();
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
        iDasGroupInfo o__ = (iDasGroupInfo)other__;
        if(!GroupID.Equals(o__.GroupID))
        {
            return false;
        }
        if(GroupName == null)
        {
            if(o__.GroupName != null)
            {
                return false;
            }
        }
        else
        {
            if(!GroupName.Equals(o__.GroupName))
            {
                return false;
            }
        }
        if(!AllowAnyCall.Equals(o__.AllowAnyCall))
        {
            return false;
        }
        if(!AllowJoin.Equals(o__.AllowJoin))
        {
            return false;
        }
        if(!AutoAccept.Equals(o__.AutoAccept))
        {
            return false;
        }
        if(!isSipCallOnly.Equals(o__.isSipCallOnly))
        {
            return false;
        }
        if(!GroupType.Equals(o__.GroupType))
        {
            return false;
        }
        if(DeviceList == null)
        {
            if(o__.DeviceList != null)
            {
                return false;
            }
        }
        else
        {
            if(!IceUtilInternal.Arrays.Equals(DeviceList, o__.DeviceList))
            {
                return false;
            }
        }
        if(!DepartID.Equals(o__.DepartID))
        {
            return false;
        }
        return true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator==(iDasGroupInfo lhs__, iDasGroupInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator!=(iDasGroupInfo lhs__, iDasGroupInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(GroupID);
        os__.writeString(GroupName);
        os__.writeBool(AllowAnyCall);
        os__.writeBool(AllowJoin);
        os__.writeBool(AutoAccept);
        os__.writeBool(isSipCallOnly);
        os__.writeByte((byte)GroupType, 5);
        os__.writeIntSeq(DeviceList);
        os__.writeInt(DepartID);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        GroupID = is__.readInt();
        GroupName = is__.readString();
        AllowAnyCall = is__.readBool();
        AllowJoin = is__.readBool();
        AutoAccept = is__.readBool();
        isSipCallOnly = is__.readBool();
        GroupType = (iDasGroupType)is__.readByte(5);
        DeviceList = is__.readIntSeq();
        DepartID = is__.readInt();
    }
}

}
#pragma warning restore 1591
