/*
 * Forwards the mapper array of an asynchronous Ice reply, arriving via the inherited response__,
 * to the handler given at construction.
 */
using System;
using com.PelviLio.iDasProtocol;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham.Callback
{
    public class AMIiDasGetCallIdMapper : AMI_iDasServer_iDasGetCallIdMapper
    {
        GetUserIDMapperListHandler handler;

        public AMIiDasGetCallIdMapper(GetUserIDMapperListHandler handler)
        {
            this.handler = handler;
        }

        public override void ice_exception(Ice.Exception ex)
        {
            
        }

        public override void ice_response(iDasUserIDMapper[] ret__)
        {
            // A null handler drops the reply, and handler exceptions are swallowed rather than
            // leaving response__.
            if (handler != null)
            {
                try { handler(ret__); }
                catch (Exception) { }
            }
        }
    }
}
