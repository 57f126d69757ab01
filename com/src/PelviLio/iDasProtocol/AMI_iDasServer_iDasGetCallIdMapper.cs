// Ice version 3.4.1

namespace com.PelviLio.iDasProtocol
{
[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
[System.Runtime.InteropServices.ComVisible(false)]
public abstract class AMI_iDasServer_iDasGetCallIdMapper : Ice.AMICallbackBase
{
    public abstract void ice_response(com.PelviLio.iDasDataType.iDasUserIDMapper[] ret__);

    public void response__(com.PelviLio.iDasDataType.iDasUserIDMapper[] ret__)
    {
        ice_response(ret__);
    }

    protected AMI_iDasServer_iDasGetCallIdMapper()
    {
    }
}

}
