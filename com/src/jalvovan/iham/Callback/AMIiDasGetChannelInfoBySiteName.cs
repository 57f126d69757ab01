/*
 * Forwards the channel array and Serververify string of an asynchronous Ice reply to the handler,
 * adding the site name captured at construction.
 */
using System;
using com.PelviLio.iDasProtocol;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham.Callback
{
    public class AMIiDasGetChannelInfoBySiteName : AMI_iDasServer_iDasGetChannelInfoBySiteName
    {
        GetChannelListHandler handler;
        /// <summary>
        /// The reply names no site, so the one given at construction is kept to tag its result.
        /// </summary>
        private string siteName;

        public AMIiDasGetChannelInfoBySiteName(GetChannelListHandler handler,string siteName)
        {
            this.handler = handler;
            this.siteName = siteName;
        }

        public override void ice_exception(Ice.Exception ex)
        {
            
        }

        public override void ice_response(iDasChannelInfo[] ret__, string Serververify)
        {
            if (handler != null)
            {
                try { handler(ret__,siteName, Serververify); }
                catch (Exception) { }
            }
        }
    }
}
