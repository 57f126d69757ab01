/*
 * Event argument classes that carry initialization progress, error details and group changes; each
 * is a set of auto-properties with no checks.
 */
using System;
using com.PelviLio.iDasDataType;

namespace com.jalvovan.iham
{
    //初始化事件类
    public class InitEvnetArgs : EventArgs
    {
        public string Message { get; set; }
        public int StepCount { get; set; }
        /// <summary>
        /// Nothing here relates CurrentStep to StepCount or to IsFinished, so whoever raises the
        /// event must keep them consistent.
        /// </summary>
        public int CurrentStep { get; set; }
        public bool InitResult { get; set; }
        public bool IsFinished { get; set; }
    }

    //发生错误事件类
    public class ErrorEventArgs : EventArgs
    {
        public bool IsServerErr { get; set; }
        public int ErrType { get; set; }
        public string ErrorMessage { get; set; }

    }

    //组变化事件类
    public class GroupChangedEventArgs : EventArgs
    {
        public OperationModes OperationMode { get; set; }
        public iDasGroupInfo Group { get; set; }
    }
}
