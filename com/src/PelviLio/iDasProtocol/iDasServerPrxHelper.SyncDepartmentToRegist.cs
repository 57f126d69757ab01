/*
 * Client-side proxy methods that forward iDasServer operations through Ice to a remote server and
 * hand back the server's results. Each operation has a public form without a context, a public
 * form with a per-call context dictionary, and a private worker that both call, told apart by the
 * explicitContext__ flag. The worker normalizes the context, rejects a non-twoway proxy for
 * operations that return data or out values, fetches a delegate from the proxy base and calls the
 * operation of the same name on it. Ice local failures go to the base-class handlers inside an
 * endless loop with a per-call counter, so a call is attempted again until it returns or a handler
 * throws. The methods here read and write no fields of their own; all shared state sits in the
 * proxy base.
 */
namespace com.PelviLio.iDasProtocol
{
    public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
    {
        /**
         * Obtains department list of an user.
         * @param ClientGuid id of the user's client application.
         * @param Localverify department list version on local device.
         * @param Serververify version of department list on server.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of the user's departments.
         **/
        public com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Passes the flag true, so a null dictionary given here is treated by the worker as a
            // deliberate empty context rather than as no context at all.
            return iDasGetDepartment(ClientGuid, Localverify, out Serververify, context__, true);
        }

        /// <summary>
        /// Worker for the department lookup: the departments and Serververify come straight from
        /// one delegate call, and if a handler throws, the caller gets that exception and no
        /// result.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasDepartment[] iDasGetDepartment(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // Only an explicit null is replaced; the context-free overloads pass null with the
            // flag false, so their null reaches the delegate unchanged. Example:
            // iDasGetDepartment(g, v, out s, null) arrives here with true and continues with
            // emptyContext_.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            // The counter starts at zero for this one invocation, so retries from earlier calls
            // never count against it; it is passed by reference to handleException__, the only
            // code here that changes it.
            int cnt__ = 0;
            // The loop ends only through the return inside try or through an exception thrown by a
            // handler; a handler that returns normally causes another attempt with a freshly
            // fetched delegate.
            while(true)
            {
                // Reset to null on every attempt so that, if getDelegate__ itself throws, the
                // handlers receive null and not the delegate of an earlier failed attempt.
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Runs before the delegate is fetched, so a proxy that is not twoway fails at
                    // once, before any delegate lookup, with the operation name from the constant
                    // attached.
                    checkTwowayOnly__(__iDasGetDepartment_name);
                    // The cast on the next line relies on the delegate returned here implementing
                    // iDasServerDel_.
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The delegate's array and out value become this method's result directly;
                    // nothing is checked or copied here.
                    return del__.iDasGetDepartment(ClientGuid, Localverify, out Serververify, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    // If this handler returns instead of throwing, control falls to the bottom of
                    // the loop and the whole request is attempted again.
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // The handler decides from the exception and the counter whether to throw or
                    // allow another pass; any exception type other than the two caught here leaves
                    // the method at once without a retry.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains device list of an user.
         * @param ClientGuid id of the user's client application.
         * @param Localverify device list version on local device.
         * @param Serververify version of device list on server.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of the user's devices.
         **/
        public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify)
        {
            // Passes null with the flag false, so the worker keeps the context null instead of
            // substituting the empty one.
            return iDasGetDeviceInfo(ClientGuid, Localverify, out Serververify, null, false);
        }

        public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Unlike the overload above, a null dictionary here becomes emptyContext_ inside the
            // worker.
            return iDasGetDeviceInfo(ClientGuid, Localverify, out Serververify, context__, true);
        }

        /// <summary>
        /// Worker for the device list: Localverify is forwarded unchanged and Serververify is set
        /// only by the delegate's reply.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            // Same context rule as the other workers: null is replaced only when the caller chose
            // the context overload.
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // This operation returns data and an out value, so the twowayness check guards
                    // it before any delegate is fetched.
                    checkTwowayOnly__(__iDasGetDeviceInfo_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // Arguments go to the delegate in the same order as the public signature, with
                    // the normalized context last.
                    return del__.iDasGetDeviceInfo(ClientGuid, Localverify, out Serververify, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // cnt__ persists across passes of the loop within this one call, which lets
                    // the handler count attempts.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains devices under a site of an user.
         * @param ClientGuid id of the user's client application.
         * @param SiteName name of the site.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of section's devices.
         **/
        public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName)
        {
            // Site-scoped device lookup without a context; takes no version string and returns no
            // out value.
            return iDasGetDeviceInfoBySite(ClientGuid, SiteName, null, false);
        }

        public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context overload for the site-scoped lookup; the true flag makes a null context
            // explicit.
            return iDasGetDeviceInfoBySite(ClientGuid, SiteName, context__, true);
        }

        /// <summary>
        /// Worker for devices under a site; ClientGuid and SiteName are forwarded as given, with no
        /// null or empty check made here.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetDeviceInfoBySite(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Checked against its own operation-name constant, so a failure names this
                    // operation and not the plain device-list one.
                    checkTwowayOnly__(__iDasGetDeviceInfoBySite_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // Whatever the delegate returns, including an empty array, is passed straight
                    // back to the caller.
                    return del__.iDasGetDeviceInfoBySite(ClientGuid, SiteName, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Failures are handled exactly as in the other workers; there is no
                    // operation-specific recovery.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// This operation takes no ClientGuid; only the site name and the context reach the server.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName)
        {
            return iDasGetDirectTalkItemList(SiteName, null, false);
        }

        /// <summary>
        /// Context overload; the flag true marks the dictionary, even null, as chosen by the
        /// caller.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            return iDasGetDirectTalkItemList(SiteName, context__, true);
        }

        /// <summary>
        /// Worker returning the direct-talk sessions for a site through the shared retry loop.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasDirectTalkSession[] iDasGetDirectTalkItemList(string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Returns an array, so a oneway proxy is refused here before the delegate is
                    // fetched.
                    checkTwowayOnly__(__iDasGetDirectTalkItemList_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The site name is the only argument besides the context.
                    return del__.iDasGetDirectTalkItemList(SiteName, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // A handler that returns leads to another pass; the counter carries the
                    // attempt count across passes.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains radio freq list.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of channels with frequency infomation.
         **/
        public com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList()
        {
            // Takes no arguments, yet still goes through the worker so it shares the context rule
            // and retry loop.
            return iDasGetFrequencyList(null, false);
        }

        public com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList(global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // With an explicit context the flag is true; a null passed here becomes the empty
            // context.
            return iDasGetFrequencyList(context__, true);
        }

        /// <summary>
        /// Worker for the frequency list; the only input is the context.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasFreqInfo[] iDasGetFrequencyList(global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Even without arguments the call must be twoway, since the channel list
                    // travels back in the reply.
                    checkTwowayOnly__(__iDasGetFrequencyList_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The delegate receives only the context; the array it returns is the result.
                    return del__.iDasGetFrequencyList(context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // The same counter-based handling as elsewhere decides whether the list
                    // request is sent again.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains talkgroup list of an user.
         * @param ClientGuid id of the user's client application.
         * @param Localverify talkgroup list version on local device.
         * @param Serververify version of talkgroup list on server.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of the user's talkgroups.
         **/
        public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify)
        {
            // Group list without a context; Serververify is assigned only when the request
            // succeeds.
            return iDasGetGroupInfo(ClientGuid, Localverify, out Serververify, null, false);
        }

        public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the group lookup; null context is made explicit by the true flag.
            return iDasGetGroupInfo(ClientGuid, Localverify, out Serververify, context__, true);
        }

        /// <summary>
        /// Worker for the user's group list, built like the department and device-list workers with
        /// a local and a server version string.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // A proxy that is not twoway fails here, which also means Serververify is
                    // never set in that case because an exception leaves the method.
                    checkTwowayOnly__(__iDasGetGroupInfo_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // Version and client id travel to the delegate together; the returned groups
                    // come back unchanged.
                    return del__.iDasGetGroupInfo(ClientGuid, Localverify, out Serververify, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // cnt__ is shared only by the attempts of this one call and begins again at
                    // zero on the next call.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains talkgroups under a section of an user.
         * @param ClientGuid id of the user's client application.
         * @param Localverify talkgroup list version on local device.
         * @param DepartID id of the section.
         * @param Serververify version of talkgroup list on server.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of the section's talkgroups.
         **/
        public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify)
        {
            // DepartID is forwarded unchanged; no range check is made here, so zero or negative
            // values reach the server as given.
            return iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, out Serververify, null, false);
        }

        public com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context overload; the explicit flag governs how a null dictionary is handled.
            return iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, out Serververify, context__, true);
        }

        /// <summary>
        /// Worker for groups under a department; the version pair works as in the other list
        /// lookups, with DepartID added between them in the argument list.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasGroupInfo[] iDasGetGroupInfoByDepartID(string ClientGuid, string Localverify, int DepartID, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The out value and the array both need a reply, hence the twowayness check.
                    checkTwowayOnly__(__iDasGetGroupInfoByDepartID_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // Argument order here matches the public signature: client id, local version,
                    // department id, then the out value and the context.
                    return del__.iDasGetGroupInfoByDepartID(ClientGuid, Localverify, DepartID, out Serververify, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Retry or rethrow is decided by the base handler from the exception and the
                    // counter.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains talkgroup infomation.
         * @param ClientGuid id of the user's client application.
         * @param GroupID id of the talkgroup.
         * @param context The Context map to send with the invocation.
         * @return Returns a talkgroup info.
         **/
        public com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID)
        {
            // Returns a single group record rather than an array.
            return iDasGetGroupInfoByGroupID(ClientGuid, GroupID, null, false);
        }

        public com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form; explicit null becomes emptyContext_ in the worker.
            return iDasGetGroupInfoByGroupID(ClientGuid, GroupID, context__, true);
        }

        /// <summary>
        /// Worker for one group by id; GroupID is forwarded with no check here.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasGroupInfo iDasGetGroupInfoByGroupID(string ClientGuid, int GroupID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // A single-record result still needs a reply, so this operation is also barred
                    // from oneway proxies.
                    checkTwowayOnly__(__iDasGetGroupInfoByGroupID_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The delegate's record is returned as is; nothing here tests whether it is
                    // null.
                    return del__.iDasGetGroupInfoByGroupID(ClientGuid, GroupID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // The lookup is sent again only if the handler returns instead of throwing.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Result is a bool, with the update details delivered through the out parameter Info; both
        /// come from the same delegate call.
        /// </summary>
        public bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info)
        {
            return iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, out Info, null, false);
        }

        public bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context overload for the update query.
            return iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, out Info, context__, true);
        }

        /// <summary>
        /// Worker for the update query: ClientGuid, DeviceType and LocalVersion go out, and the
        /// bool plus Info come back from one request.
        /// </summary>
        private bool iDasGetOTAUpdateInfo(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LocalVersion, out com.PelviLio.iDasDataType.ClientUpdateInfo Info, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Both the bool and Info travel in the reply, so the call must be twoway.
                    checkTwowayOnly__(__iDasGetOTAUpdateInfo_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // Info is assigned only by this delegate call; if an exception escapes the
                    // loop, the caller receives no Info.
                    return del__.iDasGetOTAUpdateInfo(ClientGuid, DeviceType, LocalVersion, out Info, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // The same retry policy applies to the update query as to the data lookups.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains online device list.
         * @param ClientGuid id of the user's client application.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of the online devices.
         **/
        public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid)
        {
            // Online-device query without a context; needs only the client id.
            return iDasGetOnlineDeviceInfo(ClientGuid, null, false);
        }

        public com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form; the flag true marks the dictionary as given by the caller.
            return iDasGetOnlineDeviceInfo(ClientGuid, context__, true);
        }

        /// <summary>
        /// Worker for the online device list; it takes no version string, unlike iDasGetDeviceInfo.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasDeviceInfo[] iDasGetOnlineDeviceInfo(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // Its own name constant keeps a twowayness failure apart from the other device
                    // queries.
                    checkTwowayOnly__(__iDasGetOnlineDeviceInfo_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The returned array goes to the caller as is.
                    return del__.iDasGetOnlineDeviceInfo(ClientGuid, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // A returning handler means another attempt with a newly fetched delegate.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains site list of an user.
         * @param ClientGuid id of the user's client application.
         * @param Localverify site list version on local device.
         * @param Serververify version of sitelist on server.
         * @param context The Context map to send with the invocation.
         * @return Returns a list of the user's sections.
         **/
        public com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify)
        {
            // Site list without a context; the version pair works as in the department and group
            // lookups.
            return iDasGetSiteInfo(ClientGuid, Localverify, out Serververify, null, false);
        }

        public com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context overload for the site list.
            return iDasGetSiteInfo(ClientGuid, Localverify, out Serververify, context__, true);
        }

        /// <summary>
        /// Worker for the user's site list, sharing the context rule and retry loop.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasSiteInfo[] iDasGetSiteInfo(string ClientGuid, string Localverify, out string Serververify, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The site list and Serververify come back in the reply, so a oneway proxy is
                    // refused.
                    checkTwowayOnly__(__iDasGetSiteInfo_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // Serververify is filled by the delegate alongside the returned sites.
                    return del__.iDasGetSiteInfo(ClientGuid, Localverify, out Serververify, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Failed attempts are counted in cnt__ for this call only.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Obtains site infomation.
         * @param ClientGuid id of the user's client application.
         * @param SiteName name of the site of which to get info.
         * @param context The Context map to send with the invocation.
         * @return Returns a iDasSiteunit structure type.
         **/
        public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName)
        {
            // Single site looked up by name; returns one record, not an array.
            return iDasGetSiteInfoBySiteName(ClientGuid, SiteName, null, false);
        }

        public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the by-name lookup.
            return iDasGetSiteInfoBySiteName(ClientGuid, SiteName, context__, true);
        }

        /// <summary>
        /// Worker for one site by name; SiteName is sent with no null or empty check here.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoBySiteName(string ClientGuid, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // A single-record result needs a reply, hence the check.
                    checkTwowayOnly__(__iDasGetSiteInfoBySiteName_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The record from the delegate is returned without inspection.
                    return del__.iDasGetSiteInfoBySiteName(ClientGuid, SiteName, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Local failures are retried or rethrown by the base handler.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// SiteType is a device-type enum value and is forwarded without any mapping here.
        /// </summary>
        public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType)
        {
            return iDasGetSiteInfoByType(ClientGuid, SiteType, null, false);
        }

        public com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context overload for the by-type lookup.
            return iDasGetSiteInfoByType(ClientGuid, SiteType, context__, true);
        }

        /// <summary>
        /// Worker returning one site record for a device type.
        /// </summary>
        private com.PelviLio.iDasDataType.iDasSiteInfo iDasGetSiteInfoByType(string ClientGuid, com.PelviLio.iDasDataType.iDasDeviceType SiteType, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // This lookup must be twoway since the site record travels back in the reply.
                    checkTwowayOnly__(__iDasGetSiteInfoByType_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // ClientGuid and SiteType go to the delegate in signature order, with the
                    // context last.
                    return del__.iDasGetSiteInfoByType(ClientGuid, SiteType, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // The handler's decision ends the loop or repeats the request.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /**
         * Client send heart bet periodly to keep regist.
         * @param ClientGuid id of the user's client application
         * @param context The Context map to send with the invocation.
         * @return Returns none.
         **/
        public void iDasHeartbeatRegist(string ClientGuid)
        {
            // Heartbeat without a context; returns nothing and has no out values.
            iDasHeartbeatRegist(ClientGuid, null, false);
        }

        public void iDasHeartbeatRegist(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the heartbeat.
            iDasHeartbeatRegist(ClientGuid, context__, true);
        }

        /// <summary>
        /// Worker for the heartbeat; unlike the workers above it makes no twowayness check.
        /// </summary>
        private void iDasHeartbeatRegist(string ClientGuid, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // With no return value or out parameter, the check is skipped, so a oneway
                    // proxy is not rejected here before the delegate is fetched.
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The delegate sends the heartbeat; no result comes back to this method.
                    del__.iDasHeartbeatRegist(ClientGuid, context__);
                    // Needed to leave the endless loop after a successful send; without it the
                    // heartbeat would be sent again on every pass.
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // A failed heartbeat is retried or rethrown under the same counter rules as
                    // the data calls.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Returns the bool the server sends back for the device id.
        /// </summary>
        public bool iDasKillDevice(string ClientGuid, int DeviceID)
        {
            return iDasKillDevice(ClientGuid, DeviceID, null, false);
        }

        public bool iDasKillDevice(string ClientGuid, int DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the device call.
            return iDasKillDevice(ClientGuid, DeviceID, context__, true);
        }

        /// <summary>
        /// Worker for the bool-returning device operation; DeviceID is passed through without
        /// checks.
        /// </summary>
        private bool iDasKillDevice(string ClientGuid, int DeviceID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The bool result needs a reply, so oneway proxies are refused before the
                    // delegate is fetched.
                    checkTwowayOnly__(__iDasKillDevice_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The delegate's bool is returned to the caller directly.
                    return del__.iDasKillDevice(ClientGuid, DeviceID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // The retry counter is shared only by the attempts of this one call.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Takes the channel id, a listen time and a site name; ChannelID comes before ListenTime
        /// here.
        /// </summary>
        public bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName)
        {
            return iDasListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, null, false);
        }

        public bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the channel call.
            return iDasListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, context__, true);
        }

        /// <summary>
        /// Worker for the channel listen request; the integers are forwarded without range checks.
        /// </summary>
        private bool iDasListenChannel(string ClientGuid, int ChannelID, int ListenTime, string SiteName, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The bool reply means this call must be twoway.
                    checkTwowayOnly__(__iDasListenChannel_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // Arguments keep the public order: client id, channel, time, site, then
                    // context.
                    return del__.iDasListenChannel(ClientGuid, ChannelID, ListenTime, SiteName, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // A returning handler leads to the request being sent again.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Here ListenTime comes before ChannelID, the reverse of iDasListenChannel, so positional
        /// arguments are easy to swap by mistake.
        /// </summary>
        public bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID)
        {
            return iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, null, false);
        }

        public bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the device listen call.
            return iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, context__, true);
        }

        /// <summary>
        /// Worker for the device listen request, with DeviceID, ListenTime and ChannelID forwarded
        /// as given.
        /// </summary>
        private bool iDasListenDevice(string ClientGuid, int DeviceID, int ListenTime, int ChannelID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The bool reply requires a twoway proxy.
                    checkTwowayOnly__(__iDasListenDevice_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The delegate receives the integers in the same order as this method's
                    // signature.
                    return del__.iDasListenDevice(ClientGuid, DeviceID, ListenTime, ChannelID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Local failures are retried or rethrown under the shared counter rules.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Takes a channel, a lock time and caller and call ids; returns the server's bool.
        /// </summary>
        public bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID)
        {
            return iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, null, false);
        }

        public bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the channel lock call.
            return iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, context__, true);
        }

        /// <summary>
        /// Worker for the lock request; none of the four integers is checked here.
        /// </summary>
        private bool iDasLockChannel(string ClientGuid, int ChannelID, int LockTime, int CallerID, int CallID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The bool result needs a reply, so oneway proxies fail here.
                    checkTwowayOnly__(__iDasLockChannel_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The five arguments reach the delegate in signature order, followed by the
                    // context.
                    return del__.iDasLockChannel(ClientGuid, ChannelID, LockTime, CallerID, CallID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // Retries for the lock request follow the same handler decision as every other
                    // worker here.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Requests playback of the record with the given id and returns the server's bool.
        /// </summary>
        public bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID)
        {
            return iDasPlayVoiceRecord(ClientGuid, VoiceRecID, null, false);
        }

        public bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the playback call.
            return iDasPlayVoiceRecord(ClientGuid, VoiceRecID, context__, true);
        }

        /// <summary>
        /// Worker for the playback request; VoiceRecID is forwarded unchanged.
        /// </summary>
        private bool iDasPlayVoiceRecord(string ClientGuid, int VoiceRecID, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // The bool reply means this call must be twoway.
                    checkTwowayOnly__(__iDasPlayVoiceRecord_name);
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // The delegate's bool is returned without change.
                    return del__.iDasPlayVoiceRecord(ClientGuid, VoiceRecID, context__);
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // A returning handler causes another attempt with the same arguments.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }

        /// <summary>
        /// Callback is an iDasSDKInterfacePrx proxy passed to the server as an argument; the call
        /// returns nothing.
        /// </summary>
        public void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback)
        {
            iDasRegistSDKInterface(ClientGuid, Callback, null, false);
        }

        public void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, global::System.Collections.Generic.Dictionary<string, string> context__)
        {
            // Context form of the callback registration.
            iDasRegistSDKInterface(ClientGuid, Callback, context__, true);
        }

        /// <summary>
        /// Worker for the callback registration; like the heartbeat worker it makes no twowayness
        /// check.
        /// </summary>
        private void iDasRegistSDKInterface(string ClientGuid, iDasSDKInterfacePrx Callback, global::System.Collections.Generic.Dictionary<string, string> context__, bool explicitContext__)
        {
            if(explicitContext__ && context__ == null)
            {
                context__ = Ice.ObjectPrxHelperBase.emptyContext_;
            }
            int cnt__ = 0;
            while(true)
            {
                Ice.ObjectDel_ delBase__ = null;
                try
                {
                    // With no return value or out parameter, the check is skipped, so a oneway
                    // proxy is not rejected up front.
                    delBase__ = getDelegate__(false);
                    iDasServerDel_ del__ = (iDasServerDel_)delBase__;
                    // ClientGuid and the callback proxy are handed to the delegate with the
                    // context.
                    del__.iDasRegistSDKInterface(ClientGuid, Callback, context__);
                    // Ends the loop after a successful registration; without it the registration
                    // would be sent again on every pass.
                    return;
                }
                catch(IceInternal.LocalExceptionWrapper ex__)
                {
                    handleExceptionWrapper__(delBase__, ex__);
                }
                catch(Ice.LocalException ex__)
                {
                    // A failed registration is retried or rethrown by the base handler using this
                    // call's counter.
                    handleException__(delBase__, ex__, true, ref cnt__);
                }
            }
        }
    }
}
