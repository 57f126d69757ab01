namespace com.PelviLio.iDasDataType {

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iDasDirectSessionListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasDirectTalkSession[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasDirectTalkSession() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasDirectTalkSession[]
        read(IceInternal.BasicStream is__)
        {
            iDasDirectTalkSession[] v__;
            int sz__ = is__.readAndCheckSeqSize(23);
            v__ = new iDasDirectTalkSession[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasDirectTalkSession();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class DeviceIDListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, int[] v__)
        {
            os__.writeIntSeq(v__);
        }

        public static int[]
        read(IceInternal.BasicStream is__)
        {
            int[] v__;
            v__ = is__.readIntSeq();
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iDasVoiceRecordInfoListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasVoiceRecord[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasVoiceRecord() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasVoiceRecord[]
        read(IceInternal.BasicStream is__)
        {
            iDasVoiceRecord[] v__;
            int sz__ = is__.readAndCheckSeqSize(26);
            v__ = new iDasVoiceRecord[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasVoiceRecord();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iDasSiteInfoListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasSiteInfo[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasSiteInfo() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasSiteInfo[]
        read(IceInternal.BasicStream is__)
        {
            iDasSiteInfo[] v__;
            int sz__ = is__.readAndCheckSeqSize(39);
            v__ = new iDasSiteInfo[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasSiteInfo();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iDasDeviceInfoListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasDeviceInfo[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasDeviceInfo() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasDeviceInfo[]
        read(IceInternal.BasicStream is__)
        {
            iDasDeviceInfo[] v__;
            int sz__ = is__.readAndCheckSeqSize(27);
            v__ = new iDasDeviceInfo[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasDeviceInfo();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iDasChannelInfoListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasChannelInfo[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasChannelInfo() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasChannelInfo[]
        read(IceInternal.BasicStream is__)
        {
            iDasChannelInfo[] v__;
            int sz__ = is__.readAndCheckSeqSize(83);
            v__ = new iDasChannelInfo[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasChannelInfo();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iDasGPSInfoListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasGPSInfo[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasGPSInfo() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasGPSInfo[]
        read(IceInternal.BasicStream is__)
        {
            iDasGPSInfo[] v__;
            int sz__ = is__.readAndCheckSeqSize(69);
            v__ = new iDasGPSInfo[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasGPSInfo();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iDasGroupInfoListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasGroupInfo[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasGroupInfo() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasGroupInfo[]
        read(IceInternal.BasicStream is__)
        {
            iDasGroupInfo[] v__;
            int sz__ = is__.readAndCheckSeqSize(15);
            v__ = new iDasGroupInfo[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasGroupInfo();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("slice2cs", "3.4.1")]
    public sealed class iiDasDepartmentListHelper
    {
        public static void
        write(IceInternal.BasicStream os__, iDasDepartment[] v__)
        {
            if(v__ == null)
            {
                os__.writeSize(0);
                return;
            }
            os__.writeSize(v__.Length);
            for(int ix__ = 0; ix__ < v__.Length; ix__++)
            {
                (v__[ix__] == null ? new iDasDepartment() : v__[ix__]).write__(os__);
            }
        }
        
        public static iDasDepartment[]
        read(IceInternal.BasicStream is__)
        {
            iDasDepartment[] v__;
            int sz__ = is__.readAndCheckSeqSize(22);
            v__ = new iDasDepartment[sz__];
            for(int ix__ = 0; ix__ < sz__; ix__++)
            {
                v__[ix__] = new iDasDepartment();
                v__[ix__].read__(is__);
            }
            return v__;
        }
    }
}
