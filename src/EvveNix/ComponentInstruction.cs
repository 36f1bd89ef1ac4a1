/*
 * Holds the component level, which sits between board and box. Building a BoardInstruction
 * therefore builds a component, then a box, then its spec and result groups. Output starts true
 * and every flag starts false.
 */
using System;
using System.Xml.Serialization;

namespace EvveNix
{
    [Serializable]
    public class ComponentInstruction
    {
        /// <summary>
        /// This is a public field rather than a property, yet XmlSerializer still writes it as a
        /// child element.
        /// </summary>
        public BoxInstruction BoxInstruction;
        public ComponentInstruction()
        {
            this.BoxInstruction = new BoxInstruction();
            bName = bType = bConfirmStatus = bfDnAverageHeight = bfUpAverageHeight = bfAverageHeight = false;
            Condition = "";
            Output = true;
        }
        [XmlAttribute]
        public string Condition { get; set; }
        [XmlAttribute]
        public bool Output { get; set; }
        public bool bName { get; set; }
        public bool bType { get; set; }
        public bool bConfirmStatus { get; set; }
        public bool bfDnAverageHeight { get; set; }
        public bool bfUpAverageHeight { get; set; }     
        public bool bfAverageHeight { get; set; }
    }
}
