/*
 * Forwards the department array and Serververify string of an asynchronous Ice reply, arriving via
 * the inherited response__, to the handler given at construction.
 */
using System;
using com.PelviLio.iDasProtocol;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham.Callback
{
    public class AMIiDasGetDepartment : AMI_iDasServer_iDasGetDepartment
    {
        GetDepartmentListHandler handler;

        public AMIiDasGetDepartment(GetDepartmentListHandler handler)
        {
            this.handler = handler;
        }

        public override void ice_exception(Ice.Exception ex)
        {
            
        }

        public override void ice_response(iDasDepartment[] ret__, string Serververify)
        {
            // A null handler skips the reply, and handler exceptions are swallowed rather than
            // leaving response__.
            if (handler != null)
            {
                try { handler(ret__, Serververify); }
                catch (Exception) { }
            }
        }
    }
}
