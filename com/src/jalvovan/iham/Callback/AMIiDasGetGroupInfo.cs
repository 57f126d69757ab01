/*
 * Forwards the group array and Serververify string of an asynchronous Ice reply, arriving via the
 * inherited response__, to the handler given at construction.
 */
using System;
using com.PelviLio.iDasProtocol;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham.Callback
{
    public class AMIiDasGetGroupInfo : AMI_iDasServer_iDasGetGroupInfo
    {
        GetGroupListHandler handler;

        public AMIiDasGetGroupInfo(GetGroupListHandler handler)
        {
            this.handler = handler;
        }

        public override void ice_exception(Ice.Exception ex)
        {
            
        }

        public override void ice_response(iDasGroupInfo[] ret__, string Serververify)
        {
            // A null handler drops the reply, and handler exceptions are swallowed here.
            if (handler != null)
            {
                try { handler(ret__, Serververify); }
                catch (Exception) { }
            }
        }
    }
}
