/*
 * Forwards the site array and Serververify string of an asynchronous Ice reply, arriving via the
 * inherited response__, to the handler given at construction.
 */
using System;
using com.PelviLio.iDasProtocol;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham.Callback
{
    public class AMIiDasGetSiteInfo : AMI_iDasServer_iDasGetSiteInfo
    {
        GetSiteListHandler handler;

        public AMIiDasGetSiteInfo(GetSiteListHandler handler)
        {
            this.handler = handler;
        }

        public override void ice_exception(Ice.Exception ex)
        {
            
        }

        public override void ice_response(iDasSiteInfo[] ret__, string Serververify)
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
