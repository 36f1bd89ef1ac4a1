/*
 * Holds the switches for one box level. The box owns five independent spec-range groups and one
 * inspect-result group, all built in the constructor. Condition and Output are XML attributes
 * defaulting to empty and true, while every flag starts false.
 */
using System;
using System.Xml.Serialization;



namespace EvveNix
{
    [Serializable]
    public class BoxInstruction
    {
        public BoxInstruction()
        {            
            bFullName = bStatus = bbRPass = bIsSkipped = bCadRect = bPinNum = false;
            // Each spec gets its own instance, so toggling flags under specVolume never changes
            // specHeight or the others.
            specVolume = new SpecRangeInstruction(); specHeight = new SpecRangeInstruction(); specArea = new SpecRangeInstruction();
            specShiftX = new SpecRangeInstruction();specShiftY = new SpecRangeInstruction();
            bGroupID = false;            
            // This child starts with Output false, unlike the box itself, so a fresh tree emits
            // box fields but not inspect results until that switch is turned on.
            this.InspectResultInstruction = new InspectResultInstruction();            

            Condition = "";
            Output = true;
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
