/*
 * Holds five flags for one spec range, all false at construction. Output is an XML attribute that
 * also starts false, so each range is off until it is enabled.
 */
using System;
using System.Xml.Serialization;

namespace EvveNix
{
    [Serializable]
    public class SpecRangeInstruction
    {      
        public SpecRangeInstruction()
        {            
            bdValue = bdOverPercent = bdOverWarningPercent = bdUnderPercent = bdUnderWarningPercent = false;
            Output = false;
        }
        [XmlAttribute]
        public bool Output { get; set; }
        public bool bdValue { get; set; }
        public bool bdOverPercent { get; set; }
        public bool bdOverWarningPercent { get; set; }
        public bool bdUnderPercent { get; set; }
        public bool bdUnderWarningPercent { get; set; }
    }
}
