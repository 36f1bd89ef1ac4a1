/*
 * Describes a panel tree for serialization: a panel holds boards, a board holds components, and a
 * component holds boxes. Each constructor is empty, so every list and string starts null and
 * callers must create them before adding items. Geometry uses Rect and Point from System.Windows,
 * which XmlSerializer writes as nested values. ConfirmStatus fields default to SOL_NOT_TEST, the
 * enum's zero member.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;



namespace PlacerData
{
    [Serializable]
    public class PanelNode_Placer
    {
        public PanelNode_Placer()
        {
            
        }

        public string ModelName { get; set; }

        public int Col { get; set; }

        public int Row { get; set; }        

        public string PanelBarcode { get; set; }

        /// <summary>
        /// This is a struct, so it defaults to an empty Rect at the origin rather than null.
        /// </summary>
        public Rect FullCadRect { get; set; }

        public List<BoardNode_Placer> Boards { get; set; }
    }

    [Serializable]
    public class BoardNode_Placer
    {
        public BoardNode_Placer()
        {
            
        }

        public string BoardSequence { get; set; }        

        public bool IsHasBadMark { get; set; }

        public string Barcode { get; set; }

        public eConfirmStatus_Placer ConfirmStatus { get; set; }

        public List<ComponentNode_Placer> Components { get; set; }

    }

    [Serializable]
    public class ComponentNode_Placer
    {
        public ComponentNode_Placer()
        {
            
        }

        public string Name { get; set; }

        public string Type { get; set; }

        public eConfirmStatus_Placer ConfirmStatus { get; set; }

        public double ShiftGlobalX { get; set; }

        public double ShiftGlobalY { get; set; }

        /// <summary>
        /// This is a struct, so an unset CadCenter is (0, 0), which cannot be told apart from a
        /// real point at the origin.
        /// </summary>
        public Point CadCenter { get; set; }
       
        public List<BoxNode_Placer> Boxes { get; set; }
    }

    [Serializable]
    public class BoxNode_Placer
    {
        public BoxNode_Placer()
        {
            
        }

        public string Name { get; set; }

        public string Type { get; set; }

        public bool IsSkipped { get; set; }

        public Rect CadRect { get; set; }

        public double ShiftGlobalX { get; set; }

        public double ShiftGlobalY { get; set; }
    }

    /// <summary>
    /// The members match eConfirmStatus in PrinterCenterData and SFCData in both name and order, so
    /// the numeric values line up. XmlSerializer writes member names, so renaming a member changes
    /// the XML.
    /// </summary>
    [Serializable]
    public enum eConfirmStatus_Placer
    {
        SOL_NOT_TEST,
        SOL_PASS,
        SOL_BY_RPASS,
        SOL_FAIL,
        SOL_WARNING,
    }

    /// <summary>
    /// This list repeats PrinterCenterData.eOverallStatus member for member, in the same order.
    /// Inserting or reordering a member here breaks that numeric correspondence.
    /// </summary>
    [Serializable]
    public enum eOverallStatus
    {
        SOL_NOT_TEST,
        SOL_BRIDGE,
        SOL_MAXHEIGHT,
        SOL_MINHEIGHT,
        SOL_MAXAREA,
        SOL_MINAREA,
        SOL_MAXVOLUME,
        SOL_MINVOLUME,
        SOL_HEIGHTOVER,
        SOL_HEIGHTUNDER,
        SOL_VOLUMEOVER,
        SOL_VOLUMEUNDER,
        SOL_AREAOVER,
        SOL_AREAUNDER,
        SOL_OFFSETX,
        SOL_OFFSETY,
        SOL_AREAWARNING,
        SOL_HEIGHTWARNING,
        SOL_VOLUMEWARNING,
        SOL_PASS,
        SOL_FAIL,
        SOL_WARNING,
        SOL_BRG_RETRY,
        SOL_GRR_TEST,
        SOL_BY_TUNEFAIL,
        SOL_BY_RPASS,
        SOL_WIDTHOVER,
        SOL_WIDTHUNDER,
        SOL_LENGTHOVER,
        SOL_LENGTHUNDER,
        SOL_GAP,
        SOL_THICKNESSOVER,
        SOL_THICKNESSUNDER,
        SOL_PADSHIFT,
        SOL_FOREIGNOBJECT,
    }
}
