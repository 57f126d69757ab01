/*
 * Loads an XML file and runs it through a fixed series of update steps, then serves a simulated
 * serial read that copies a byte buffer into the caller's array. InitDataProc must run before
 * LoadFile, and LoadFile must succeed before Read_A_BlockData returns data. Both helper objects
 * share one XmlDal, which is where the read takes its output bytes from.
 */
using System;
using System.Xml;
using System.Diagnostics;

namespace DataProc_Dll
{
    /// <summary>
    /// 把Flash文件数据和Xml文件表数据转换成交互的Flash读取数据
    /// </summary> 
    public class DataProc
    {

        Dal_WR_Process dalWRProcess;
        Md_DP_WriteData MdDPWriteData;

         #region 自有
        /// <summary>
        /// Shared by both helpers. Read_A_BlockData reads its DalFlashOutBuff right after calling
        /// Flash_DevPara_Init.
        /// </summary>
        private XmlDal xmlDal = new XmlDal();


        #endregion

        private XmlDocument _Doc;

        /// <summary>
        /// Set to true only after all four update calls in LoadFile succeed, and nothing in this
        /// class sets it back to false.
        /// </summary>
        private Boolean isValidFlie = false;//是否有效文件


        #region 构造函数
        
        /// <summary>
        /// 数据处理
        /// </summary>
        public DataProc()
        {

        }
        #endregion

        string sTmpStr;

        /// <summary>
        /// 调试信息到文件
        /// </summary>
        /// <param name="str"></param>
        public void DebugOutput(string str)
        {
            if (sTmpStr != null)
            {
                sTmpStr.Remove(0);
            }
            // Messages starting with this text are dropped without being logged.
            if (str.StartsWith("偏移量和长度超出数组的界限"))
            {
                return;
            }
            // Builds a line such as "QTUS2.0-(09:05:07:045)InitDataProc!" followed by CRLF, with
            // the milliseconds padded to three digits.
            sTmpStr = "QTUS2.0-" + DateTime.Now.ToString("(HH:mm:ss:") + DateTime.Now.Millisecond.ToString("000") + ')' + str + "\r\n";
            Debugger.Log(0, null, sTmpStr);
        }


        #region 窗口初始化函数      
        /// <summary>
        /// 初始化
        /// </summary>
        public void InitDataProc()
        {
            // Both helpers get the same xmlDal instance, so data written through one is visible
            // through the other.
            dalWRProcess = new Dal_WR_Process(xmlDal);
            MdDPWriteData = new Md_DP_WriteData(xmlDal);//设备参数生成类         

            DebugOutput("InitDataProc!");
        }
        #endregion


        #region 文件加载
        /// <summary>
        /// 加载文件
        /// </summary>
        /// <param name="filePath"></param>
        public Boolean LoadFile(string filePath)
        {
            // A null path returns false without touching _Doc or isValidFlie.
            if (filePath != null)//如果文件路径不是空则初始化
            {
                //文件路径非空
                _Doc = new XmlDocument();//为文件分配空间
                // This call is outside the try, so errors from loading or parsing reach the caller
                // as exceptions. By this point _Doc has already been replaced.
                _Doc.Load(filePath);//打开并读文件

                #region 更新数据模块
                // Any exception from these steps makes the method return false, and isValidFlie
                // keeps its earlier value.
                try
                {
                    dalWRProcess.UpdateData(_Doc);//更新数据，写入数据
                    dalWRProcess.Update_DM_ChnGroup_All();//更新差分组
                    dalWRProcess.Update_TM_DMR_RcvGID_All();//更新背景信息
                    dalWRProcess.Update_TM_DMR_RcvGIDLists_All();//更新背景信息明细                      
                    DebugOutput("Load File Success!");
                }
                catch (Exception)
                {
                    return false;
                }//更新数据模块结束
                #endregion
                isValidFlie = true;
                return true;
            }
            else 
            { 
                return false; 
            }
        }
        #endregion

        #region 串口模拟读取数据
        /// <summary>
        /// 串口模拟读取数据
        /// </summary>
        /// <param name="serialNum">模拟串口的串号</param>
        /// <param name="data">存储模拟的串口数据</param>
        /// <param name="dataLen">把模拟好的byte流给串口告诉串口获取了多少byte</param>
        public Boolean Read_A_BlockData(int serialNum, byte[] data, int[] dataLen)
        {
            //判断_doc文档是否为空//以及是否加载了正确的文件更新了计数信息            
            if (_Doc == null) 
            { 
                return false; 
            }//文档为空
            if (isValidFlie == false)
            { 
                return false; 
            }//文件没有更新过        

            DebugOutput(string.Format("Read_A_BlockData:{0}!", serialNum));

            {
                switch (serialNum)
                {
                    case 1:
                        MdDPWriteData.Flash_DevPara_Init();//设备参数初始化
                        // The data array must be at least as long as DalFlashOutBuff, or
                        // Array.Copy throws.
                        Array.Copy(xmlDal.DalFlashOutBuff, data, xmlDal.DalFlashOutBuff.Length);//根据模拟需要返回的数据设备参数设置好                       
                        // The caller reads the byte count from element 0 of this one-slot array.
                        dataLen[0] = xmlDal.DalFlashOutBuff.Length;//将数据长度return

                        DebugOutput(string.Format("dataLen:{0}!", dataLen[0]));
                        break;

                    default:
                        // For any serial number other than 1, data and dataLen are left untouched.
                        return false;  //不支持的串号 return false                          
                }             
            }                  
            return true;
        }
        #endregion

    }
}
