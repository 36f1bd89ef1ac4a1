/*
 * Holds five boolean flags for one spec range, plus an Output flag written as an XML attribute.
 * The constructor sets all six to false, which matches their default values.
 */
namespace SFCData
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class SpecRangeInstruction
    {
        public SpecRangeInstruction()
        {
            this.bdValue = this.bdOverPercent = this.bdOverWarningPercent = this.bdUnderPercent = this.bdUnderWarningPercent = false;
            this.Output = false;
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
