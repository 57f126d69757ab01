#pragma warning disable 1591

namespace com.PelviLio.iDasDataType
{

using System;

public class iDasFreqInfo : System.ICloneable
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public string FreqName;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public double FreqRx;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public double FreqTx;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public int FreqIndex;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasFreqInfo()
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public iDasFreqInfo(string FreqName, double FreqRx, double FreqTx, int FreqIndex)
    {
        this.FreqName = FreqName;
        this.FreqRx = FreqRx;
        this.FreqTx = FreqTx;
        this.FreqIndex = FreqIndex;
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
        if(FreqName != null)
        {
            h__ = 5 * h__ + FreqName.GetHashCode();
        }
        h__ = 5 * h__ + FreqRx.GetHashCode();
        h__ = 5 * h__ + FreqTx.GetHashCode();
        h__ = 5 * h__ + FreqIndex.GetHashCode();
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
        iDasFreqInfo o__ = (iDasFreqInfo)other__;
        if(FreqName == null)
        {
            if(o__.FreqName != null)
            {
                return false;
            }
        }
        else
        {
            if(!FreqName.Equals(o__.FreqName))
            {
                return false;
            }
        }
        if(!FreqRx.Equals(o__.FreqRx))
        {
            return false;
        }
        if(!FreqTx.Equals(o__.FreqTx))
        {
            return false;
        }
        if(!FreqIndex.Equals(o__.FreqIndex))
        {
            return false;
        }
        return true;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator==(iDasFreqInfo lhs__, iDasFreqInfo rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public static bool operator!=(iDasFreqInfo lhs__, iDasFreqInfo rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeString(FreqName);
        os__.writeDouble(FreqRx);
        os__.writeDouble(FreqTx);
        os__.writeInt(FreqIndex);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        FreqName = is__.readString();
        FreqRx = is__.readDouble();
        FreqTx = is__.readDouble();
        FreqIndex = is__.readInt();
    }
}

}
#pragma warning restore 1591
