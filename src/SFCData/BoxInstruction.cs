/*
 * Holds the settings for one box: six boolean flags, five range-setting children and one
 * inspect-result child. All children are created in the constructor, so none is null after default
 * construction. Condition and Output are written as XML attributes. Output starts true at this
 * level, while each child object starts with its own Output set to false.
 */
namespace SFCData
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class BoxInstruction
    {
        public BoxInstruction()
        {
            this.bFullName = this.bStatus = this.bbRPass = this.bIsSkipped = this.bCadRect = this.bPinNum = false;
            // Each range property gets its own instance. If one instance were shared, a change to
            // one range would show up in all five.
            this.specVolume = new SpecRangeInstruction();
            this.specHeight = new SpecRangeInstruction();
            this.specArea = new SpecRangeInstruction();
            this.specShiftX = new SpecRangeInstruction();
            this.specShiftY = new SpecRangeInstruction();
            this.bGroupID = false;
            this.InspectResultInstruction = new InspectResultInstruction();
            this.Condition = "";
            this.Output = true;
        }

        [XmlAttribute]
        public string Condition { get; set; }

        [XmlAttribute]
        public bool Output { get; set; }

        public bool bFullName { get; set; }

        public bool bStatus { get; set; }

        public bool bbRPass { get; set; }

        public bool bIsSkipped { get; set; }

        public bool bCadRect { get; set; }

        public bool bPinNum { get; set; }

        public SpecRangeInstruction specVolume { get; set; }

        public SpecRangeInstruction specHeight { get; set; }

        public SpecRangeInstruction specArea { get; set; }

        public SpecRangeInstruction specShiftX { get; set; }

        public SpecRangeInstruction specShiftY { get; set; }

        public bool bGroupID { get; set; }

        public InspectResultInstruction InspectResultInstruction { get; set; }
    }
}
