// Ice version 3.4.1

namespace com.PelviLio.iDasProtocol
{
[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public abstract class AMI_iDasServer_iDasGetDepartment : Ice.AMICallbackBase
{
    public abstract void ice_response(com.PelviLio.iDasDataType.iDasDepartment[] ret__, string Serververify);

    public void response__(com.PelviLio.iDasDataType.iDasDepartment[] ret__, string Serververify)
    {
        ice_response(ret__, Serververify);
    }

    protected AMI_iDasServer_iDasGetDepartment()
    {
    }
}

}
