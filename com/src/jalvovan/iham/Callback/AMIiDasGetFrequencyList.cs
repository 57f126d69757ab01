/*
 * Hands the frequency array of an asynchronous Ice reply, delivered through the inherited
 * response__, to the handler given at construction.
 */
using System;
using com.PelviLio.iDasProtocol;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham.Callback
{
    public class AMIiDasGetFrequencyList : AMI_iDasServer_iDasGetFrequencyList
    {
        GetFrequencyListHandler handler;

        public AMIiDasGetFrequencyList(GetFrequencyListHandler handler)
        {
            this.handler = handler;
        }

        public override void ice_response(iDasFreqInfo[] ret__)
        {
            if (handler != null)
            {
               // The handler is called without a catch, so an exception it throws propagates out
               // through response__.
               handler(ret__);
            }
        }

        public override void ice_exception(Ice.Exception ex)
        {
           
        }
    }
}
