// Ice version 3.4.1

namespace com.PelviLio.iDasProtocol
{
[System.Runtime.InteropServices.ComVisible(false)]
[System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
public abstract class AMI_iDasServer_iDasGetFrequencyList : Ice.AMICallbackBase
{
    public abstract void ice_response(com.PelviLio.iDasDataType.iDasFreqInfo[] ret__);

    public void response__(com.PelviLio.iDasDataType.iDasFreqInfo[] ret__)
    {
        ice_response(ret__);
    }

    protected AMI_iDasServer_iDasGetFrequencyList()
    {
    }
}

}
