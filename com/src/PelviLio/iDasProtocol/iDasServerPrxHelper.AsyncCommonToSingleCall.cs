namespace com.PelviLio.iDasProtocol
{
    using System;
    using System.Collections.Generic;

    public sealed partial class iDasServerPrxHelper : Ice.ObjectPrxHelperBase, iDasServerPrx
    {
        //
        // AMI Async Methods
        // 

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasCommonParameterTras> begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter)
        {
            return begin_iDasCommonParameterTras(ClientGuid, CommandType, Parameter, null, false, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasCommonParameterTras> begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__)
        {
            return begin_iDasCommonParameterTras(ClientGuid, CommandType, Parameter, ctx__, true, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasCommonParameterTras(ClientGuid, CommandType, Parameter, null, false, cb__, cookie__);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasCommonParameterTras(ClientGuid, CommandType, Parameter, ctx__, true, cb__, cookie__);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool end_iDasCommonParameterTras(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __iDasCommonParameterTras_name);
            if(!outAsync.wait__())
            {
                try
                {
                    outAsync.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private Ice.AsyncResult<Callback_iDasServer_iDasCommonParameterTras> begin_iDasCommonParameterTras(string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasCommonParameterTras_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasCommonParameterTras> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasCommonParameterTras>(this,__iDasCommonParameterTras_name, new IceInternal.ProxyTwowayCallback<Callback_iDasServer_iDasCommonParameterTras>(iDasCommonParameterTras_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasCommonParameterTras_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeString(CommandType);
                os__.writeString(Parameter);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private void iDasCommonParameterTras_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasCommonParameterTras cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_iDasCommonParameterTras(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        public bool iDasCommonParameterTras_async(AMI_iDasServer_iDasCommonParameterTras cb__, string ClientGuid, string CommandType, string Parameter)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasCommonParameterTras> r__;
            try
            {
                checkTwowayOnly__(__iDasCommonParameterTras_name);
                r__ = begin_iDasCommonParameterTras(ClientGuid, CommandType, Parameter);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasCommonParameterTras>(this, __iDasCommonParameterTras_name, new IceInternal.ProxyTwowayCallback<Callback_iDasServer_iDasCommonParameterTras>(iDasCommonParameterTras_completed__), null);
                ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
            }
            r__.whenCompleted(new Callback_iDasServer_iDasCommonParameterTras(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool iDasCommonParameterTras_async(AMI_iDasServer_iDasCommonParameterTras cb__, string ClientGuid, string CommandType, string Parameter, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasCommonParameterTras> r__;
            try
            {
                checkTwowayOnly__(__iDasCommonParameterTras_name);
                r__ = begin_iDasCommonParameterTras(ClientGuid, CommandType, Parameter, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasCommonParameterTras>(this, __iDasCommonParameterTras_name, new IceInternal.ProxyTwowayCallback<Callback_iDasServer_iDasCommonParameterTras>(iDasCommonParameterTras_completed__), null);
                ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
            }
            r__.whenCompleted(new Callback_iDasServer_iDasCommonParameterTras(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceGroupCall> begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator)
        {
            return begin_iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, null, false, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceGroupCall> begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> ctx__)
        {
            return begin_iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, ctx__, true, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, null, false, cb__, cookie__);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, ctx__, true, cb__, cookie__);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public void end_iDasDeviceGroupCall(Ice.AsyncResult r__)
        {
            end__(r__, __iDasDeviceGroupCall_name);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private Ice.AsyncResult<Callback_iDasServer_iDasDeviceGroupCall> begin_iDasDeviceGroupCall(string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasDeviceGroupCall> result__ = new IceInternal.OnewayOutgoingAsync<Callback_iDasServer_iDasDeviceGroupCall>(this, __iDasDeviceGroupCall_name, new IceInternal.ProxyOnewayCallback<Callback_iDasServer_iDasDeviceGroupCall>(iDasDeviceGroupCall_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasDeviceGroupCall_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeInt(GroupID);
                os__.writeInt(fromRepeator);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private void iDasDeviceGroupCall_completed__(Callback_iDasServer_iDasDeviceGroupCall cb__)
        {
            if(cb__ != null)
            {
                cb__();
            }
        }

        public bool iDasDeviceGroupCall_async(AMI_iDasServer_iDasDeviceGroupCall cb__, string ClientGuid, int GroupID, int fromRepeator)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasDeviceGroupCall> r__ = begin_iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator);
            r__.whenCompleted(new Callback_iDasServer_iDasDeviceGroupCall(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool iDasDeviceGroupCall_async(AMI_iDasServer_iDasDeviceGroupCall cb__, string ClientGuid, int GroupID, int fromRepeator, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasDeviceGroupCall> r__ = begin_iDasDeviceGroupCall(ClientGuid, GroupID, fromRepeator, ctx__);
            r__.whenCompleted(new Callback_iDasServer_iDasDeviceGroupCall(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceLogin> begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer)
        {
            return begin_iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, null, false, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceLogin> begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, Dictionary<string, string> ctx__)
        {
            return begin_iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, ctx__, true, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, null, false, cb__, cookie__);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceLogin(ClientGuid, DeviceID, DeviceType, LoginName, LoginPassword, ClientVer, ctx__, true, cb__, cookie__);
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool end_iDasDeviceLogin(out com.PelviLio.iDasDataType.iDasSiteNetWorkInfo NetworkInfo, Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __iDasDeviceLogin_name);
            if(!outAsync.wait__())
            {
                try
                {
                    outAsync.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync.istr__;
            is__.startReadEncaps();
            NetworkInfo = null;
            if(NetworkInfo == null)
            {
                NetworkInfo = new com.PelviLio.iDasDataType.iDasSiteNetWorkInfo();
            }
            NetworkInfo.read__(is__);
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private Ice.AsyncResult<Callback_iDasServer_iDasDeviceLogin> begin_iDasDeviceLogin(string ClientGuid, int DeviceID, com.PelviLio.iDasDataType.iDasDeviceType DeviceType, string LoginName, string LoginPassword, string ClientVer, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasDeviceLogin_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDeviceLogin> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDeviceLogin>(this,__iDasDeviceLogin_name, new IceInternal.ProxyTwowayCallback<Callback_iDasServer_iDasDeviceLogin>(iDasDeviceLogin_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasDeviceLogin_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeInt(DeviceID);
                os__.writeByte((byte)DeviceType, 13);
                os__.writeString(LoginName);
                os__.writeString(LoginPassword);
                os__.writeString(ClientVer);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private void iDasDeviceLogin_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasDeviceLogin cb__, Ice.ExceptionCallback excb__)
        {
            com.PelviLio.iDasDataType.iDasSiteNetWorkInfo ret2__;
            bool ret__;
            try
            {
                ret__ = end_iDasDeviceLogin(out ret2__,r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__,ret2__);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceRegist> begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType,int FromRepeator)
        {
            return begin_iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, null, false, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceRegist> begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType,int FromRepeator, Dictionary<string, string> ctx__)
        {
            return begin_iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, ctx__, true, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType,int FromRepeator, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, null, false, cb__, cookie__);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType,int FromRepeator, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType, FromRepeator, ctx__, true, cb__, cookie__);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool end_iDasDeviceRegist(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __iDasDeviceRegist_name);
            if(!outAsync.wait__())
            {
                try
                {
                    outAsync.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private Ice.AsyncResult<Callback_iDasServer_iDasDeviceRegist> begin_iDasDeviceRegist(string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType,int FromRepeator, Dictionary<string, string> ctx__, bool explicitContext__, Ice.AsyncCallback cb__, object cookie__)
        {
            checkAsyncTwowayOnly__(__iDasDeviceRegist_name);
            IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDeviceRegist> result__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDeviceRegist>(this,__iDasDeviceRegist_name, new IceInternal.ProxyTwowayCallback<Callback_iDasServer_iDasDeviceRegist>(iDasDeviceRegist_completed__), cookie__);
            if(cb__ != null)
            {
                result__.whenCompletedWithAsyncCallback(cb__);
            }
            try
            {
                result__.prepare__(__iDasDeviceRegist_name, Ice.OperationMode.Normal, ctx__, explicitContext__);
                IceInternal.BasicStream os__ = result__.ostr__;
                os__.writeString(ClientGuid);
                os__.writeInt(DeviceID);
                os__.writeString(DeviceMac);
                os__.writeByte((byte)DeviceType, 13);
                os__.writeInt(FromRepeator);
                os__.endWriteEncaps();
                result__.send__(true);
            }
            catch(Ice.LocalException ex__)
            {
                result__.exceptionAsync__(ex__);
            }
            return result__;
        }
        
        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        private void iDasDeviceRegist_completed__(Ice.AsyncResult r__, Callback_iDasServer_iDasDeviceRegist cb__, Ice.ExceptionCallback excb__)
        {
            bool ret__;
            try
            {
                ret__ = end_iDasDeviceRegist(r__);
            }
            catch(Ice.Exception ex__)
            {
                if(excb__ != null)
                {
                    excb__(ex__);
                }
                return;
            }
            if(cb__ != null)
            {
                cb__(ret__);
            }
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool iDasDeviceRegist_async(AMI_iDasServer_iDasDeviceRegist cb__, string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType,int FromRepeator)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasDeviceRegist> r__;
            try
            {
                checkTwowayOnly__(__iDasDeviceRegist_name);
                r__ = begin_iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType,FromRepeator);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDeviceRegist>(this, __iDasDeviceRegist_name, new IceInternal.ProxyTwowayCallback<Callback_iDasServer_iDasDeviceRegist>(iDasDeviceRegist_completed__), null);
                ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
            }
            r__.whenCompleted(new Callback_iDasServer_iDasDeviceRegist(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool iDasDeviceRegist_async(AMI_iDasServer_iDasDeviceRegist cb__, string ClientGuid, int DeviceID, string DeviceMac, com.PelviLio.iDasDataType.iDasDeviceType DeviceType,int FromRepeator, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasDeviceRegist> r__;
            try
            {
                checkTwowayOnly__(__iDasDeviceRegist_name);
                r__ = begin_iDasDeviceRegist(ClientGuid, DeviceID, DeviceMac, DeviceType,FromRepeator, ctx__);
            }
            catch(Ice.TwowayOnlyException ex__)
            {
                r__ = new IceInternal.TwowayOutgoingAsync<Callback_iDasServer_iDasDeviceRegist>(this, __iDasDeviceRegist_name, new IceInternal.ProxyTwowayCallback<Callback_iDasServer_iDasDeviceRegist>(iDasDeviceRegist_completed__), null);
                ((IceInternal.OutgoingAsyncBase)r__).exceptionAsync__(ex__);
            }
            r__.whenCompleted(new Callback_iDasServer_iDasDeviceRegist(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceSingleCall> begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte)
        {
            return begin_iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, null, false, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult<Callback_iDasServer_iDasDeviceSingleCall> begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__)
        {
            return begin_iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, ctx__, true, null, null);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, null, false, cb__, cookie__);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public Ice.AsyncResult begin_iDasDeviceSingleCall(string ClientGuid, int DeviceID, string SessionID, int CallerID, int timeout, int fromRepeator, bool SipCall, bool AutoAcepte, Dictionary<string, string> ctx__, Ice.AsyncCallback cb__, object cookie__)
        {
            return begin_iDasDeviceSingleCall(ClientGuid, DeviceID, SessionID, CallerID, timeout, fromRepeator, SipCall, AutoAcepte, ctx__, true, cb__, cookie__);
        }

        [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
        public bool end_iDasDeviceSingleCall(Ice.AsyncResult r__)
        {
            IceInternal.OutgoingAsync outAsync = (IceInternal.OutgoingAsync)r__;
            IceInternal.OutgoingAsyncBase.check__(outAsync, this, __iDasDeviceSingleCall_name);
            if(!outAsync.wait__())
            {
                try
                {
                    outAsync.throwUserException__();
                }
                catch(Ice.UserException ex__)
                {
                    throw new Ice.UnknownUserException(ex__.ice_name(), ex__);
                }
            }
            bool ret__;
            IceInternal.BasicStream is__ = outAsync.istr__;
            is__.startReadEncaps();
            ret__ = is__.readBool();
            is__.endReadEncaps();
            return ret__;
        }

        public bool iDasChannelUpdate_async(AMI_iDasServer_iDasChannelUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasChannelUpdate> r__ = begin_iDasChannelUpdate(ClientGuid,deviceInfo);
            r__.whenCompleted(new Callback_iDasServer_iDasChannelUpdate(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if(cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }

        public bool iDasChannelUpdate_async(AMI_iDasServer_iDasChannelUpdate cb__, string ClientGuid, com.PelviLio.iDasDataType.iDasChannelInfo deviceInfo, Dictionary<string, string> ctx__)
        {
            Ice.AsyncResult<Callback_iDasServer_iDasChannelUpdate> r__ = begin_iDasChannelUpdate(ClientGuid, deviceInfo, ctx__);
            r__.whenCompleted(new Callback_iDasServer_iDasChannelUpdate(cb__.response__), new Ice.ExceptionCallback(cb__.exception__));
            if (cb__ is Ice.AMISentCallback)
            {
                r__.whenSent(new Ice.AsyncCallback(cb__.sent__));
            }
            return r__.sentSynchronously();
        }
    }
}
