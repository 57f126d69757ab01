// Ice version 3.4.1

namespace com.PelviLio.iDasDataType
{

public struct TimeOfDay
{
    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public TimeOfDay(short Year, short Month, short Date, short hour, short minute, short second)
    {
        this.Year = Year;
        this.Month = Month;
        this.Date = Date;
        this.hour = hour;
        this.minute = minute;
        this.second = second;
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public override int GetHashCode()
    {
        int h__ = 0;
        h__ = 5 * h__ + Year.GetHashCode();
        h__ = 5 * h__ + Month.GetHashCode();
        h__ = 5 * h__ + Date.GetHashCode();
        h__ = 5 * h__ + hour.GetHashCode();
        h__ = 5 * h__ + minute.GetHashCode();
        h__ = 5 * h__ + second.GetHashCode();
        return h__;
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public override bool Equals(object other__)
    {
        if(!(other__ is TimeOfDay))
        {
            return false;
        }
        TimeOfDay o__ = (TimeOfDay)other__;
        if(!Year.Equals(o__.Year))
        {
            return false;
        }
        if(!Month.Equals(o__.Month))
        {
            return false;
        }
        if(!Date.Equals(o__.Date))
        {
            return false;
        }
        if(!hour.Equals(o__.hour))
        {
            return false;
        }
        if(!minute.Equals(o__.minute))
        {
            return false;
        }
        if(!second.Equals(o__.second))
        {
            return false;
        }
        return true;
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public static bool operator==(TimeOfDay lhs__, TimeOfDay rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public static bool operator!=(TimeOfDay lhs__, TimeOfDay rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public void write__(IceInternal.BasicStream os__)
    {
        os__.writeShort(Year);
        os__.writeShort(Month);
        os__.writeShort(Date);
        os__.writeShort(hour);
        os__.writeShort(minute);
        os__.writeShort(second);
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public void read__(IceInternal.BasicStream is__)
    {
        Year = is__.readShort();
        Month = is__.readShort();
        Date = is__.readShort();
        hour = is__.readShort();
        minute = is__.readShort();
        second = is__.readShort();
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public short Year;

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public short Month;

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public short Date;

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public short hour;

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public short minute;

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public short second;
}

}
