// Ice version 3.4.1

namespace com.PelviLio.iDasProtocol
{
[System.Runtime.InteropServices.ComVisible(false)]
[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
public abstract class AMI_iDasServer_iDasGetSiteInfo : Ice.AMICallbackBase
{
    public abstract void ice_response(com.PelviLio.iDasDataType.iDasSiteInfo[] ret__, string Serververify);

    public void response__(com.PelviLio.iDasDataType.iDasSiteInfo[] ret__, string Serververify)
    {
        ice_response(ret__, Serververify);
    }

    protected AMI_iDasServer_iDasGetSiteInfo()
    {
    }
}

}
