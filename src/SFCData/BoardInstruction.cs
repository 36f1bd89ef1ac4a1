/*
 * Holds the switches for the board level of a nested instruction tree: bool flags, a Condition
 * string, an Output flag, one ComponentInstruction child and one FiducialMarkInstruction child.
 * The constructor fills all of them, so a new board has no null children, every flag is false and
 * Output is true.
 */
using System;
using System.Xml.Serialization;
namespace SFCData
{
    [Serializable]
    public class BoardInstruction
    {
        /// <summary>
        /// With XmlSerializer, Condition and Output are written as attributes of the board element,
        /// while the bool properties and both child fields become child elements.
        /// </summary>
        [XmlAttribute]
        public string Condition { get; set; }
        
        [XmlAttribute]
        public bool Output { get; set; }

        /// <summary>
        /// 小板序号
        /// </summary>
        public bool bBoardSequence { get; set; }
        /// <summary>
        /// 是否有坏标记
        /// </summary>
        public bool bIsHasBadMark { get; set; }

        /// <summary>
        /// PCBBoard条码
        /// </summary>
        public bool bBarcode { get; set; }

        /// <summary>
        /// 当前面是否为正面
        /// </summary>
        public bool bIsTopFace { get; set; }

        /// <summary>
        /// 是否被忽略
        /// </summary>
        public bool bIsSkipped { get; set; }

        /// <summary>
        /// 组别
        /// </summary>
        public bool bGroupName { get; set; }

        /// <summary>
        /// 复判状态
        /// </summary>
        public bool bConfirmStatus { get; set; }

        /// <summary>
        /// 检验结果
        /// </summary>
        public bool bStatus { get; set; }

        public ComponentInstruction ComponentInstruction;
        public FiducialMarkInstruction FiducialMarkInstruction;
        public BoardInstruction()
        {
            // One chained assignment sets all eight flags to false, which is also their default
            // value as bool.
            bBoardSequence = bIsHasBadMark = bBarcode = bIsTopFace = bIsSkipped = bGroupName=
                bConfirmStatus = bStatus = false;
            // Both children are created here, so callers can set nested flags at once. A board
            // read back by XmlSerializer whose XML lacks a child element keeps this default child
            // rather than null.
            FiducialMarkInstruction = new FiducialMarkInstruction();
            ComponentInstruction = new ComponentInstruction();
            Condition = "";
            Output = true;
        }
    }
}
