/*
 * Component level of the tree, below BoardInstruction. It has six bool flags, the Condition and
 * Output attributes, and a BoxInstruction child. The constructor sets every flag false, Condition
 * empty and Output true, and creates the child, so the path down to BoxInstruction holds no null
 * after construction.
 */
using System;
using System.Xml.Serialization;
namespace SFCData
{
    [Serializable]
    public class ComponentInstruction
    {
        /// <summary>
        /// Condition and Output are the only members marked as XML attributes; the flags and
        /// BoxInstruction are written as child elements.
        /// </summary>
        [XmlAttribute]
        public string Condition { get; set; }
        
        [XmlAttribute]
        public bool Output { get; set; }

        /// <summary>
        /// 大组元件名称(如RCP)
        /// </summary>
        public bool bName { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public bool bType { get; set; }

        /// <summary>
        /// 复判结果
        /// </summary>
        public bool bConfirmStatus { get; set; }

        /// <summary>
        /// 平均下表面高度
        /// </summary>
        public bool bfDnAverageHeight { get; set; }

        /// <summary>
        /// 平均上表面高度
        /// </summary>
        public bool bfUpAverageHeight { get; set; }

        /// <summary>
        /// 平均上下表面高度
        /// </summary>
        public bool bfAverageHeight { get; set; }

        public BoxInstruction BoxInstruction;

        public ComponentInstruction()
        {
            bName = bType=bConfirmStatus= bfDnAverageHeight= bfUpAverageHeight=bfAverageHeight = false;
            BoxInstruction = new BoxInstruction();
            Condition = "";
            Output = true;
        }
    }
}
