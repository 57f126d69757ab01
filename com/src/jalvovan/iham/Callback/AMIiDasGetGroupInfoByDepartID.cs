/*
 * Forwards the group array and Serververify string of an asynchronous Ice reply to the handler,
 * together with the department ID captured at construction.
 */
using System;
using com.PelviLio.iDasProtocol;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham.Callback
{
    public class AMIiDasGetGroupInfoByDepartID : AMI_iDasServer_iDasGetGroupInfoByDepartID
    {
        GetGroupByDepartmentHandler handler;
        /// <summary>
        /// The reply omits the department ID, so the requested one is kept to label the returned
        /// groups.
        /// </summary>
        private int departmentID;

        public AMIiDasGetGroupInfoByDepartID(GetGroupByDepartmentHandler handler, int departID)
        {
            this.handler = handler;
            this.departmentID = departID;
        }

        public override void ice_response(iDasGroupInfo[] ret__, string Serververify)
        {
            if (handler != null)
            {
                try { handler(ret__, departmentID, Serververify); }
                catch (Exception) { }
            }
        }

        public override void ice_exception(Ice.Exception ex)
        {
            
        }
    }
}
