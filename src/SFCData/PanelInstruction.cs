/*
 * Panel level, between CarrierInstruction and BoardInstruction. It has eight bool flags, the
 * Condition and Output attributes, one BoardInstruction child and its own FiducialMarkInstruction.
 * The constructor sets the flags false, Condition empty and Output true, and creates both
 * children.
 */
using System;
using System.Xml.Serialization;

namespace SFCData
{
    [Serializable]
    public class PanelInstruction
    {
        [XmlAttribute]
        public string Condition { get; set; }
        [XmlAttribute]
        public bool Output { get; set; }

        /// <summary>
        /// 产品批次标识
        /// </summary>
        public bool bLotID { get; set; }
        /// <summary>
        /// 产品型号
        /// </summary>
        public bool bModelName { get; set; }
        /// <summary>
        /// 列数
        /// </summary>
        public bool bCol { get; set; }
        /// <summary>
        /// 行数
        /// </summary>
        public bool bRow { get; set; }
        /// <summary>
        /// 产品条码
        /// </summary>
        public bool bPanelBarcode { get; set; }
        /// <summary>
        /// 产品是否检查通过
        /// </summary>
        public bool bisPass { get; set; }
        /// <summary>
        /// 主板正反面信息
        /// </summary>
        public bool bWholePanelSide { get; set; }

        public bool bGroupDic { get; set; }

        public BoardInstruction BoardInstruction;
        /// <summary>
        /// This is a separate instance from the board's FiducialMarkInstruction, so setting a flag
        /// on one leaves the other unchanged.
        /// </summary>
        public FiducialMarkInstruction FiducialMarkInstruction;
        public PanelInstruction()
        {
            bLotID = bModelName =bCol = bRow =  bPanelBarcode =  bisPass = bWholePanelSide = bGroupDic= false;

            BoardInstruction = new BoardInstruction();
            FiducialMarkInstruction = new FiducialMarkInstruction();

            Condition = "";
            Output = true;

        }
    }
}
