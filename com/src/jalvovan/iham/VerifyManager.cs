/*
 * Keeps one static, process-wide string per server query, each starting empty; the field names
 * match the query callbacks that deliver a Serververify string.
 */
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham
{
    class VerifyManager
    {
        public VerifyManager()
        { 
        
        }
        public static string iDasGetSiteInfoVerifyCode = string.Empty;
        public static string iDasGetDepartmentVerifyCode = string.Empty;
        public static string iDasGetGroupInfoVerifyCode = string.Empty;
        public static string iDasGetDeviceInfoVerifyCode = string.Empty;
        public static string iDasGetChannelInfoBySiteNameVerifyCode = string.Empty;
    }
}
