using System;
using System.Collections.Generic;
using System.Windows;
using System.Xml.Serialization;


namespace PrinterCenterData
{    
    /// <summary>
    /// Unlike the Placer nodes, the child lists here are public fields that start empty, so a new
    /// panel can be walked without null checks; XmlSerializer writes public fields as well as
    /// properties.
    /// </summary>
    [Serializable]
    public class Panel
    {
        public List<Board> Boards = new List<Board>();
        public List<FiducialMark> FiducialMarks = new List<FiducialMark>();        

        public Panel()
        {
            
        }

        public string ModelName { get; set; }

        public int Col { get; set; }

        public int Row { get; set; }     

        public string PanelBarcode { get; set; }

        public double StencilThick { get; set; }

        public Rect FullCadRect { get; set; }       

        public string LotID { get; set; }
        public string WholePanelSide { get; set; }
    }

    [Serializable]
    public class Board
    {
        /// <summary>
        /// Starts as an empty list, so an empty board adds nothing to the extension lists.
        /// </summary>
        public List<Component> Components = new List<Component>();

        public Board()
        {
            
        }

        public string BoardSequence { get; set; }


        public bool IsHasBadMark { get; set; }

        public string Barcode { get; set; }

        public bool IsTopFace { get; set; }

        public bool IsSkipped { get; set; }

        public Rect CadRect { get; set; }

        public eConfirmStatus ConfirmStatus { get; set; }
    }

    [Serializable]
    public class Component
    {
        public List<Box> Boxes = new List<Box>();

        public Component()
        {
            
        }

        public string Name { get; set; }

        public string Type { get; set; }

        public eConfirmStatus ConfirmStatus { get; set; }

        public int ContinueFailCnt{get;set;}

        
    }

    [Serializable]
    public class Box
    {        
        public Box()
        {
            
        }

        public string FullName { get; set; }     

        /// <summary>
        /// Defaults to SOL_NOT_TEST, which neither FailList nor WarningList collects.
        /// </summary>
        public eOverallStatus Status { get; set; }

        /// <summary>
        /// Kept apart from Status; FailList and WarningList look only at Status, so setting this
        /// alone changes neither list.
        /// </summary>
        public bool bRPass { get; set; }

        public bool IsSkipped { get; set; }

        public Rect CadRect { get; set; }

        public Point CadCenter { get; set; }

        public double ShiftGlobalX { get; set; }

        public double ShiftGlobalY { get; set; }               

        public double Area_p { get; set; }

        public double Area_v { get; set; }

        public eIndividualStatus Area_Status { get; set; }

        public double Height_p { get; set; }

        public double Height_v { get; set; }

        public eIndividualStatus Height_Status { get; set; }

        public double Volume_p { get; set; }

        public double Volume_v { get; set; }

        public eIndividualStatus Volume_Status { get; set; }

        public eIndividualStatus Bridge_Status { get; set; }

        public string PinNum { get; set; }

        /// <summary>
        /// The spec ranges start null; no constructor creates them, unlike BoxInstruction, which
        /// creates all of its ranges.
        /// </summary>
        public SpecRange specVolume { get; set; }

        public SpecRange specHeight { get; set; }

        public SpecRange specArea { get; set; }

        public SpecRange specShiftX { get; set; }

        public SpecRange specShiftY { get; set; }

        public int ContinueFailCnt { get; set; }

        public double ShiftX_p { get; set; }
        public double ShiftX_v { get; set; }
        public double ShiftY_p { get; set; }
        public double ShiftY_v { get; set; }
    }

    [Serializable]
    public class SpecRange
    {
        public SpecRange()
        {
            
        }

        public double dValue { get; set; }

        public double dOverPercent { get; set; }

        public double dOverWarningPercent { get; set; }

        public double dUnderPercent { get; set; }

        public double dUnderWarningPercent { get; set; }
    }

    [Serializable]
    public class FiducialMark
    {
        public FiducialMark()
        {
            
        }

        public Rect IdealRect { get; set; }

        public Rect ResultRect { get; set; }

        public Rect CadRect { get; set; }

        public Point CadCenter { get; set; }

        /// <summary>
        /// Fills all four geometry values at once; the parameterless constructor is still needed
        /// because XmlSerializer requires one.
        /// </summary>
        public FiducialMark(Rect ideal, Rect result, Rect cad, Point cadcenter)
        {
            IdealRect = ideal;
            ResultRect = result;
            CadRect = cad;
            CadCenter = cadcenter;
        }
    }

    public static class PrinterInspectTreeExtension
    {
        /// <summary>
        /// Returns a new list in board, component, box order, empty when no box qualifies; a null
        /// Panel throws NullReferenceException.
        /// </summary>
        public static List<Box> FailList(this InspectedPanel panel, bool bWarningAsFail = false)
        {
            var list = new List<Box>();

            foreach (var board in panel.Panel.Boards)
            {
                foreach (var comp in board.Components)
                {
                    foreach (var box in comp.Boxes)
                    {
                        // Only the statuses named below are collected; every other status,
                        // SOL_NOT_TEST and SOL_PASS among them, is skipped.
                        switch (box.Status)
                        { 
                            case eOverallStatus.SOL_BRIDGE       :
                            case eOverallStatus.SOL_MAXHEIGHT    :
                            case eOverallStatus.SOL_MINHEIGHT    :
                            case eOverallStatus.SOL_MAXAREA      :
                            case eOverallStatus.SOL_MINAREA      :
                            case eOverallStatus.SOL_MAXVOLUME    :
                            case eOverallStatus.SOL_MINVOLUME    :
                            case eOverallStatus.SOL_HEIGHTOVER   :
                            case eOverallStatus.SOL_HEIGHTUNDER  :
                            case eOverallStatus.SOL_VOLUMEOVER   :
                            case eOverallStatus.SOL_VOLUMEUNDER  :
                            case eOverallStatus.SOL_AREAOVER     :
                            case eOverallStatus.SOL_AREAUNDER    :
                            case eOverallStatus.SOL_OFFSETX      :
                            case eOverallStatus.SOL_OFFSETY      :
                            case eOverallStatus.SOL_WIDTHOVER    :
                            case eOverallStatus.SOL_WIDTHUNDER   :
                            case eOverallStatus.SOL_LENGTHOVER   :
                            case eOverallStatus.SOL_LENGTHUNDER  :
                            case eOverallStatus.SOL_GAP          :
                            case eOverallStatus.SOL_THICKNESSOVER  :
                            case eOverallStatus.SOL_THICKNESSUNDER :
                            case eOverallStatus.SOL_PADSHIFT       :
                                    list.Add(box);
                                    break;
                            // The three warnings count as failures only when bWarningAsFail is
                            // true; with the default false they are left to WarningList.
                            case eOverallStatus.SOL_AREAWARNING  :
                            case eOverallStatus.SOL_HEIGHTWARNING:
                            case eOverallStatus.SOL_VOLUMEWARNING:
                                if (bWarningAsFail)
                                {
                                    list.Add(box);
                                }
                                break;
                        }

                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Collects exactly the three warning statuses, so FailList(true) holds the same boxes as
        /// FailList() and this list together.
        /// </summary>
        public static List<Box> WarningList(this InspectedPanel panel)
        {
            var list = new List<Box>();

            foreach (var board in panel.Panel.Boards)
            {
                foreach (var comp in board.Components)
                {
                    foreach (var box in comp.Boxes)
                    {
                        if(box.Status == eOverallStatus.SOL_HEIGHTWARNING
                            || box.Status == eOverallStatus.SOL_AREAWARNING
                            || box.Status == eOverallStatus.SOL_VOLUMEWARNING)
                        {
                            list.Add(box);
                        }
                    }
                }
            }
            return list;
        }
    }
}
