using _System = global::System;
using _Microsoft = global::Microsoft;
namespace com
{
    namespace PelviLio
    {
        namespace iDasDataType
        {
            [_System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            public class iDasGPSInfo : _System.ICloneable
            {
                public int DeviceID;
                
                public double X;
                
                public double Y;
                
                public double Z;
                
                public double Speed;
                
                public double Direction;
                
                public TimeOfDay LocateDate;
                
                public int LayerID;
                
                public int UsedGPS;
                
                public int GPSType;
                
                public string XMLJsonData;
                
                
                public iDasGPSInfo()
                {
                }
                
                
                public iDasGPSInfo(int DeviceID,
                                   double X,
                                   double Y,
                                   double Z,
                                   double Speed,
                                   double Direction,
                                   TimeOfDay LocateDate,
                                   int LayerID,
                                   int UsedGPS,
                                   int GPSType,
                                   string XMLJsonData)
                {
                    this.DeviceID = DeviceID;
                    this.X = X;
                    this.Y = Y;
                    this.Z = Z;
                    this.Speed = Speed;
                    this.Direction = Direction;
                    this.LocateDate = LocateDate;
                    this.LayerID = LayerID;
                    this.UsedGPS = UsedGPS;
                    this.GPSType = GPSType;
                    this.XMLJsonData = XMLJsonData;
                }
                
                public object Clone()
                {
                    return MemberwiseClone();
                }
                
                public override int GetHashCode()
                {
                    int h__ = 0;
                    h__ = 5 * h__ + DeviceID.GetHashCode();
                    h__ = 5 * h__ + X.GetHashCode();
                    h__ = 5 * h__ + Y.GetHashCode();
                    h__ = 5 * h__ + Z.GetHashCode();
                    h__ = 5 * h__ + Speed.GetHashCode();
                    h__ = 5 * h__ + Direction.GetHashCode();
                    h__ = 5 * h__ + LocateDate.GetHashCode();
                    h__ = 5 * h__ + LayerID.GetHashCode();
                    h__ = 5 * h__ + UsedGPS.GetHashCode();
                    h__ = 5 * h__ + GPSType.GetHashCode();
                    if(XMLJsonData != null)
                    {
                        h__ = 5 * h__ + XMLJsonData.GetHashCode();
                    }
                    return h__;
                }
                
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
                    iDasGPSInfo o__ = (iDasGPSInfo)other__;
                    if(!DeviceID.Equals(o__.DeviceID))
                    {
                        return false;
                    }
                    if(!X.Equals(o__.X))
                    {
                        return false;
                    }
                    if(!Y.Equals(o__.Y))
                    {
                        return false;
                    }
                    if(!Z.Equals(o__.Z))
                    {
                        return false;
                    }
                    if(!Speed.Equals(o__.Speed))
                    {
                        return false;
                    }
                    if(!Direction.Equals(o__.Direction))
                    {
                        return false;
                    }
                    if(!LocateDate.Equals(o__.LocateDate))
                    {
                        return false;
                    }
                    if(!LayerID.Equals(o__.LayerID))
                    {
                        return false;
                    }
                    if(!UsedGPS.Equals(o__.UsedGPS))
                    {
                        return false;
                    }
                    if(!GPSType.Equals(o__.GPSType))
                    {
                        return false;
                    }
                    if(XMLJsonData == null)
                    {
                        if(o__.XMLJsonData != null)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if(!XMLJsonData.Equals(o__.XMLJsonData))
                        {
                            return false;
                        }
                    }
                    return true;
                }

                public static bool operator==(iDasGPSInfo lhs__, iDasGPSInfo rhs__)
                {
                    return object.Equals(lhs__, rhs__);
                }

                public static bool operator!=(iDasGPSInfo lhs__, iDasGPSInfo rhs__)
                {
                    return !object.Equals(lhs__, rhs__);
                }

                public void write__(IceInternal.BasicStream os__)
                {
                    os__.writeInt(DeviceID);
                    os__.writeDouble(X);
                    os__.writeDouble(Y);
                    os__.writeDouble(Z);
                    os__.writeDouble(Speed);
                    os__.writeDouble(Direction);
                    LocateDate.write__(os__);
                    os__.writeInt(LayerID);
                    os__.writeInt(UsedGPS);
                    os__.writeInt(GPSType);
                    os__.writeString(XMLJsonData);
                }

                public void read__(IceInternal.BasicStream is__)
                {
                    DeviceID = is__.readInt();
                    X = is__.readDouble();
                    Y = is__.readDouble();
                    Z = is__.readDouble();
                    Speed = is__.readDouble();
                    Direction = is__.readDouble();
                    LocateDate.read__(is__);
                    LayerID = is__.readInt();
                    UsedGPS = is__.readInt();
                    GPSType = is__.readInt();
                    XMLJsonData = is__.readString();
                }
            }
            
            [_System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            public class iDasDepartment : _System.ICloneable
            {
                public int DepartmentID;
                
                public string DepartmentName;
                
                public int parentID;
                
                public int ManagerID;
                
                public int DeviceCount;
                
                public int OrderID;
                
                public string DepartmentCode;
                
                
                public iDasDepartment()
                {
                }
                
                
                public iDasDepartment(int DepartmentID,
                                      string DepartmentName,
                                      int parentID,
                                      int ManagerID,
                                      int DeviceCount,
                                      int OrderID,
                                      string DepartmentCode)
                {
                    this.DepartmentID = DepartmentID;
                    this.DepartmentName = DepartmentName;
                    this.parentID = parentID;
                    this.ManagerID = ManagerID;
                    this.DeviceCount = DeviceCount;
                    this.OrderID = OrderID;
                    this.DepartmentCode = DepartmentCode;
                }
                
                public object Clone()
                {
                    return MemberwiseClone();
                }
                
                public override int GetHashCode()
                {
                    int h__ = 0;
                    h__ = 5 * h__ + DepartmentID.GetHashCode();
                    if(DepartmentName != null)
                    {
                        h__ = 5 * h__ + DepartmentName.GetHashCode();
                    }
                    h__ = 5 * h__ + parentID.GetHashCode();
                    h__ = 5 * h__ + ManagerID.GetHashCode();
                    h__ = 5 * h__ + DeviceCount.GetHashCode();
                    h__ = 5 * h__ + OrderID.GetHashCode();
                    if(DepartmentCode != null)
                    {
                        h__ = 5 * h__ + DepartmentCode.GetHashCode();
                    }
                    return h__;
                }
                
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
                    iDasDepartment o__ = (iDasDepartment)other__;
                    if(!DepartmentID.Equals(o__.DepartmentID))
                    {
                        return false;
                    }
                    if(DepartmentName == null)
                    {
                        if(o__.DepartmentName != null)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if(!DepartmentName.Equals(o__.DepartmentName))
                        {
                            return false;
                        }
                    }
                    if(!parentID.Equals(o__.parentID))
                    {
                        return false;
                    }
                    if(!ManagerID.Equals(o__.ManagerID))
                    {
                        return false;
                    }
                    if(!DeviceCount.Equals(o__.DeviceCount))
                    {
                        return false;
                    }
                    if(!OrderID.Equals(o__.OrderID))
                    {
                        return false;
                    }
                    if(DepartmentCode == null)
                    {
                        if(o__.DepartmentCode != null)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if(!DepartmentCode.Equals(o__.DepartmentCode))
                        {
                            return false;
                        }
                    }
                    return true;
                }

                public static bool operator==(iDasDepartment lhs__, iDasDepartment rhs__)
                {
                    return object.Equals(lhs__, rhs__);
                }

                public static bool operator!=(iDasDepartment lhs__, iDasDepartment rhs__)
                {
                    return !object.Equals(lhs__, rhs__);
                }

                public void write__(IceInternal.BasicStream os__)
                {
                    os__.writeInt(DepartmentID);
                    os__.writeString(DepartmentName);
                    os__.writeInt(parentID);
                    os__.writeInt(ManagerID);
                    os__.writeInt(DeviceCount);
                    os__.writeInt(OrderID);
                    os__.writeString(DepartmentCode);
                }

                public void read__(IceInternal.BasicStream is__)
                {
                    DepartmentID = is__.readInt();
                    DepartmentName = is__.readString();
                    parentID = is__.readInt();
                    ManagerID = is__.readInt();
                    DeviceCount = is__.readInt();
                    OrderID = is__.readInt();
                    DepartmentCode = is__.readString();
                }
            }
            
            [_System.CodeDom.Compiler.GeneratedCodeAttribute("slice2cs", "3.4.1")]
            public class iDasSipNetworkInfo : _System.ICloneable
            {
                public int CallID;
                public string username;
                public string password;
                public string SipServer;
                public int SipPort;
                public iDasSipNetworkInfo()
                {
                }
                
                public iDasSipNetworkInfo(int CallID,
                                          string username,
                                          string password,
                                          string SipServer,
                                          int SipPort)
                {
                    this.CallID = CallID;
                    this.username = username;
                    this.password = password;
                    this.SipServer = SipServer;
                    this.SipPort = SipPort;
                }
                
                public object Clone()
                {
                    return MemberwiseClone();
                }
                
                public override int GetHashCode()
                {
                    int h__ = 0;
                    h__ = 5 * h__ + CallID.GetHashCode();
                    if (username != null)
                    {
                        h__ = 5 * h__ + username.GetHashCode();
                    }
                    if (password != null)
                    {
                        h__ = 5 * h__ + password.GetHashCode();
                    }
                    if (SipServer != null)
                    {
                        h__ = 5 * h__ + SipServer.GetHashCode();
                    }
                    h__ = 5 * h__ + SipPort.GetHashCode();
                    return h__;
                }
                
                public override bool Equals(object other__)
                {
                    if (object.ReferenceEquals(this, other__))
                    {
                        return true;
                    }
                    if (other__ == null)
                    {
                        return false;
                    }
                    if (GetType() != other__.GetType())
                    {
                        return false;
                    }
                    iDasSipNetworkInfo o__ = (iDasSipNetworkInfo)other__;
                    if (!CallID.Equals(o__.CallID))
                    {
                        return false;
                    }
                    if (username == null)
                    {
                        if (o__.username != null)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!username.Equals(o__.username))
                        {
                            return false;
                        }
                    }
                    if (password == null)
                    {
                        if (o__.password != null)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!password.Equals(o__.password))
                        {
                            return false;
                        }
                    }
                    if (SipServer == null)
                    {
                        if (o__.SipServer != null)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!SipServer.Equals(o__.SipServer))
                        {
                            return false;
                        }
                    }
                    if (!SipPort.Equals(o__.SipPort))
                    {
                        return false;
                    }
                    return true;
                }

                public static bool operator==(iDasSipNetworkInfo lhs__, iDasSipNetworkInfo rhs__)
                {
                    return object.Equals(lhs__, rhs__);
                }

                public static bool operator!=(iDasSipNetworkInfo lhs__, iDasSipNetworkInfo rhs__)
                {
                    return !object.Equals(lhs__, rhs__);
                }

                public void write__(IceInternal.BasicStream os__)
                {
                    os__.writeInt(CallID);
                    os__.writeString(username);
                    os__.writeString(password);
                    os__.writeString(SipServer);
                    os__.writeInt(SipPort);
                }

                public void read__(IceInternal.BasicStream is__)
                {
                    CallID = is__.readInt();
                    username = is__.readString();
                    password = is__.readString();
                    SipServer = is__.readString();
                    SipPort = is__.readInt();
                }
            }
        }
    }
}
