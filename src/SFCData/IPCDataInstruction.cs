/*
 * Root of the instruction tree: ten bool fields and one CarrierInstruction child. Unlike the lower
 * levels, it has no Condition or Output. Creating it runs each constructor below it in turn, from
 * Carrier through Panel, Board and Component and the fiducial nodes. A single new call therefore
 * yields a full tree with every flag false.
 */
using System;

namespace SFCData
{
   [Serializable]
    public class IPCDataInstruction
    {
        public CarrierInstruction CarrierInstruction;
         public bool bStartInspectTime;
        public bool bEndInspectTime;
        public bool bStartConfirmTime;
        public bool bEndConfirmTime;
        public bool bScanTime;
        public bool bInspectTime;
        public bool bCycleTime;
        public bool bScanSpeed;
        /// <summary>
        /// 登录人姓名
        /// </summary>
        public bool bLoginName;
        /// <summary>
        /// 登录人权限
        /// </summary>
        public bool bLoginRole;
        public IPCDataInstruction()
        {
            bStartInspectTime = bEndInspectTime = bStartConfirmTime = bEndConfirmTime = bScanTime = bInspectTime = bCycleTime = bScanSpeed
              = bLoginName = bLoginRole = false;

            CarrierInstruction = new CarrierInstruction();
        }
    }
}
