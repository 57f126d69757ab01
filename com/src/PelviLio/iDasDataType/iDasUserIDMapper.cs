#pragma warning disable 1591

namespace com.PelviLio.iDasDataType
{

using System;

public class iDasUserIDMapper : System.ICloneable
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int MapperID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public string DepartmentID;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int DepartmentType;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasUserIDMapper()
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasUserIDMapper(int MapperID, string DepartmentID, int DepartmentType)
    {
        this.MapperID = MapperID;
        this.DepartmentID = DepartmentID;
        this.DepartmentType = DepartmentType;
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
        h__ = 5 * h__ + MapperID.GetHashCode();
        if(DepartmentID != null)
        {
            h__ = 5 * h__ + DepartmentID.GetHashCode();
        }
        h__ = 5 * h__ + DepartmentType.GetHashCode();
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
        iDasUserIDMapper o__ = (iDasUserIDMapper)other__;
        if(!MapperID.Equals(o__.MapperID))
        {
            return false;
        }
        if(DepartmentID == null)
        {
            if(o__.DepartmentID != null)
            {
                return false;
            }
        }
        else
        {
            if(!DepartmentID.Equals(o__.DepartmentID))
            {
                return false;
            }
        }
        if(!DepartmentType.Equals(o__.DepartmentType))
        {
            return false;
        }
        return true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator==(iDasUserIDMapper lhs__, iDasUserIDMapper rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator!=(iDasUserIDMapper lhs__, iDasUserIDMapper rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeInt(MapperID);
        os__.writeString(DepartmentID);
        os__.writeInt(DepartmentType);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        MapperID = is__.readInt();
        DepartmentID = is__.readString();
        DepartmentType = is__.readInt();
    }
}

}
#pragma warning restore 1591
