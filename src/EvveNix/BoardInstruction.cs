/*
 * Holds the top of a tree of on/off switches for board-level data. The constructor eagerly builds
 * one component branch and one fiducial branch, so a new instance is never missing a child. Every
 * flat flag starts false. Condition starts empty and Output starts true, and XmlSerializer writes
 * both as attributes rather than child elements.
 */
using System;
using System.Xml.Serialization;


namespace EvveNix
{
    [Serializable]
    public class BoardInstruction
    {
       public  ComponentInstruction ComponentInstruction;
       public FiducialMarkInstruction FiducialMarkInstruction;
       public BoardInstruction()
        {
            // The children are created here so that callers, and XmlSerializer, can walk straight
            // into the nested switches without null checks.
            this.FiducialMarkInstruction = new FiducialMarkInstruction();
            this.ComponentInstruction = new ComponentInstruction();                      
            bBoardSequence = bIsHasBadMark = bBarcode = bIsTopFace = bIsSkipped = bGroupName = bConfirmStatus = bStatus = false;            
            Condition = "";
            Output = true;
        }
        [XmlAttribute]
        public string Condition { get; set; }
        [XmlAttribute]
        public bool Output { get; set; }
        public bool bBoardSequence { get; set; }
        public bool bIsHasBadMark { get; set; }
        public bool bBarcode { get; set; }
        public bool bIsTopFace { get; set; }
        public bool bIsSkipped { get; set; }
        public bool bGroupName { get; set; }
        public bool bConfirmStatus { get; set; }
        public bool bStatus { get; set; }
    }
}
