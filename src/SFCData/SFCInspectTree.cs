using System;
using System.Collections.Generic;
using System.Windows;
using System.Linq.Expressions;
using System.Xml.Serialization;

namespace SFCData
{
    /// <summary>
    /// Result of one inspection: timing and login data, with the carrier, panels, boards,
    /// components and boxes below it. carrier starts null and must be assigned before Clone is
    /// called, because Clone reads tree.carrier without a check.
    /// </summary>
    [Serializable]
    public class SFCInspectTree
    {
        public Carrier carrier = null;
        public DateTime StartInspectTime;
        public DateTime EndInspectTime;
        public DateTime StartConfirmTime;
        public DateTime EndConfirmTime;
        public TimeSpan ScanTime;
        public TimeSpan InspectTime;
        public TimeSpan CycleTime;
        public int ScanSpeed;
        public string LoginName { get; set; }
        public string LoginRole { get; set; }
    }

    /// <summary>
    /// Panels starts as an empty list, so looping over a new carrier finds nothing instead of
    /// throwing.
    /// </summary>
    [Serializable]
    public class Carrier
    {
        public string CarrierBarcode { get; set; }
        public List<Panel> Panels = new List<Panel>();
    }

    [Serializable]
    public class Panel
    {
        public string LotID { get; set; }
        public string ModelName { get; set; }
        public int Col { get; set; }
        public int Row { get; set; }
        public string PanelBarcode { get; set; }
        /// <summary>
        /// Nullable, so null (no value set) is distinct from false. Clone copies all three states.
        /// </summary>
        public bool? isPass { get; set; }
        public string WholePanelSide { get; set; }
        public List<Board> Boards = new List<Board>();
        /// <summary>
        /// Stored as key/value pairs in a list, so duplicate keys are kept as they are. Clone
        /// copies the pairs in the same order.
        /// </summary>
        public List<GroupItem> GroupDic = new List<GroupItem>();
        public List<FiducialMark> FiducialMarks = new List<FiducialMark>();
    }

    [Serializable]
    public class GroupItem
    {
        public int Key;
        public string Value;

        /// <summary>
        /// Parameterless constructor for serializers such as XmlSerializer, which require one.
        /// </summary>
        public GroupItem()
        {
        }
        public GroupItem(int k, string v)
        {
            Key = k;
            Value = v;
        }
    }

    /// <summary>
    /// Components and FiducialMarks start empty, never null. These marks belong to the board and
    /// are separate from the panel-level list.
    /// </summary>
    [Serializable]
    public class Board
    {
        public string BoardSequence { get; set; } //不变
        public bool IsHasBadMark { get; set; }//不变
        public string Barcode { get; set; }
        public bool IsTopFace { get; set; }//不变
        public bool IsSkipped { get; set; }//不变
        public int GroupName { get; set; } //不变
        public eConfirmStatus ConfirmStatus { get; set; }
        public eTreeStatus Status { get; set; }
        public List<Component> Components = new List<Component>();
        public List<FiducialMark> FiducialMarks = new List<FiducialMark>();
    }

    [Serializable]
    public class Component
    {
        public string Name { get; set; } //大组元件名称(如RCP),儿子的FullName
        public string Type { get; set; } //类型
        public eConfirmStatus ConfirmStatus { get; set; } //复检结果
        public List<Box> Boxes = new List<Box>(); //锡膏体
        public double fDnAverageHeight { get; set; } //平均下表面高度
        public double fUpAverageHeight { get; set; } //平均上表面高度
        public double fAverageHeight { get; set; } //平均上下表面高度
    }

    /// <summary>
    /// One inspected box. The five spec ranges and inspectResult stay null until assigned, and
    /// Clone keeps null as null, so readers must check them before use.
    /// </summary>
    [Serializable]
    public class Box
    {
        public string FullName { get; set; } //顶层元件名称(如RCP001)
        public eOverallStatus Status { get; set; } //最终结果

        public bool bRPass { get; set; }
        public bool IsSkipped { get; set; }
        /// <summary>
        /// Rect is a value type, so this assignment copies the rectangle; Clone relies on that.
        /// </summary>
        public Rect CadRect { get; set; }
        public string PinNum { get; set; }
        // Specifications.
        public SpecRange specVolume { get; set; }
        public SpecRange specHeight { get; set; }
        public SpecRange specArea { get; set; }
        public SpecRange specShiftX { get; set; }
        public SpecRange specShiftY { get; set; }
        public int GroupID { get; set; }
        public InspectResult inspectResult { get; set; }

        public Box()
        {
        }

    }

    /// <summary>
    /// A value with over and under limits and warning limits given as percents. Clone copies all
    /// five fields.
    /// </summary>
    [Serializable]
    public class SpecRange
    {
        public double dValue { get; set; }
        public double dOverPercent { get; set; }
        public double dOverWarningPercent { get; set; }
        public double dUnderPercent { get; set; }
        public double dUnderWarningPercent { get; set; }
        public SpecRange()
        {
        }
    }
    /// <summary>
    /// Clone copies each field here by hand, so a field added to this class must also be added
    /// there or the copy gets zero.
    /// </summary>
    [Serializable]
    public class InspectResult
    {
        // Matching.
        public double ShiftGlobalX { get; set; }
        public double ShiftGlobalY { get; set; }
        public double Area_p { get; set; }
        public double Area_v { get; set; }
        public double Height_p { get; set; }
        public double Height_v { get; set; }
        public double Volume_p { get; set; }
        public double Volume_v { get; set; }
        public double ShiftX_p { get; set; }
        public double ShiftX_v { get; set; }
        public double ShiftY_p { get; set; }
        public double ShiftY_v { get; set; }
        public double QValue { get; set; }
        public double PeakHeight_p { get; set; }
        public double PeakHeight_v { get; set; }
        public InspectResult()
        {
        }
    }

    /// <summary>
    /// Points back into the tree it came from. box, component, board and panel are the original
    /// objects, not copies, so a change made through a FailItem changes the tree. panel or board
    /// can be null when the FailListEx overload was not given them.
    /// </summary>
    [Serializable]
    public class FailItem
    {
        public Box box;
        public Component component;
        public Board board;
        public Panel panel;
        public FailItem()
        {
        }
        public FailItem(Panel p, Board brd, Component cmp, Box b)
        {
            panel = p;
            board = brd;
            component = cmp;
            box = b;
        }
    }

    /// <summary>
    /// Holds only Rect and Point values, both value types, so building a new mark from another
    /// mark's properties gives an independent copy.
    /// </summary>
    [Serializable]
    public class FiducialMark
    {
        public Rect IdealRect { get; set; }
        public Rect ResultRect { get; set; }
        public Rect CadRect { get; set; }
        public Point IdealCadCenter { get; set; }
        public Point ResultCadCenter { get; set; }
        public Point CadCenter { get; set; }



        public FiducialMark()
        {
        }
        public FiducialMark(Rect idealRect, Rect resultRect, Rect cadRect, Point idealcadcenter, Point resultcadcenter, Point cadcenter)
        {
            IdealRect = idealRect;
            ResultRect = resultRect;
            CadRect = cadRect;
            IdealCadCenter = idealcadcenter;
            ResultCadCenter = resultcadcenter;
            CadCenter = cadcenter;
        }
    }

    public static class SFCInspectTreeExtension
    {
        /// <summary>
        /// Deep copy of the whole tree. Every Panel, Board, Component, Box, SpecRange,
        /// InspectResult, GroupItem and FiducialMark is created new, so editing the copy never
        /// changes the source. Strings are shared, which cannot matter because they are immutable.
        /// Every field is copied by hand, so a field added to any of these classes keeps its
        /// default value in the copy until a line is added here. Throws NullReferenceException if
        /// tree.carrier or any nested list is null.
        /// </summary>
        public static SFCInspectTree Clone(this SFCInspectTree tree)
        {
            SFCInspectTree ProceedingTree = new SFCInspectTree();
            ProceedingTree.carrier = new Carrier();

            ProceedingTree.StartInspectTime = tree.StartInspectTime;
            ProceedingTree.EndInspectTime = tree.EndInspectTime;
            ProceedingTree.StartConfirmTime = tree.StartConfirmTime;
            ProceedingTree.EndConfirmTime = tree.EndConfirmTime;
            ProceedingTree.ScanTime = tree.ScanTime;
            ProceedingTree.InspectTime = tree.InspectTime;
            ProceedingTree.CycleTime = tree.CycleTime;
            ProceedingTree.ScanSpeed = tree.ScanSpeed;
            ProceedingTree.LoginName = tree.LoginName;
            ProceedingTree.LoginRole = tree.LoginRole;
            ProceedingTree.carrier.CarrierBarcode = tree.carrier.CarrierBarcode;

            ProceedingTree.carrier.Panels = new List<Panel>();
            // Panels, boards, components and boxes keep their source order, so an index into a
            // source list also holds in the copy.
            foreach (var beforepanel in tree.carrier.Panels)
            {
                Panel pan = new Panel();
                pan.LotID = beforepanel.LotID;
                pan.ModelName = beforepanel.ModelName;
                pan.Col = beforepanel.Col;
                pan.Row = beforepanel.Row;
                pan.PanelBarcode = beforepanel.PanelBarcode;
                pan.isPass = beforepanel.isPass;
                pan.WholePanelSide = beforepanel.WholePanelSide;
                foreach (var mark in beforepanel.FiducialMarks)
                {
                    // These are the panel-level marks; board-level marks are copied separately
                    // below.
                    pan.FiducialMarks.Add(new FiducialMark(mark.IdealRect, mark.ResultRect, mark.CadRect, mark.IdealCadCenter, mark.ResultCadCenter, mark.CadCenter));
                }
                pan.GroupDic = new List<GroupItem>();
                foreach (var groupItem in beforepanel.GroupDic)
                {
                    pan.GroupDic.Add(new GroupItem(groupItem.Key, groupItem.Value));
                }

                pan.Boards = new List<Board>();
                foreach (var brd in beforepanel.Boards)
                {
                    Board b = new Board();
                    b.BoardSequence = brd.BoardSequence;
                    b.IsHasBadMark = brd.IsHasBadMark;
                    b.Barcode = brd.Barcode;
                    b.IsTopFace = brd.IsTopFace;
                    b.IsSkipped = brd.IsSkipped;
                    b.GroupName = brd.GroupName;
                    b.ConfirmStatus = brd.ConfirmStatus;
                    b.Status = brd.Status;
                    foreach (var mark in brd.FiducialMarks)
                    {
                        b.FiducialMarks.Add(new FiducialMark(mark.IdealRect, mark.ResultRect, mark.CadRect, mark.IdealCadCenter, mark.ResultCadCenter, mark.CadCenter));
                    }
                    b.Components = new List<Component>();
                    foreach (var comp in brd.Components)
                    {
                        Component c = new Component();
                        c.Name = comp.Name;
                        c.Type = comp.Type;
                        c.ConfirmStatus = comp.ConfirmStatus;
                        c.fAverageHeight = comp.fAverageHeight;
                        c.fDnAverageHeight = comp.fDnAverageHeight;
                        c.fUpAverageHeight = comp.fUpAverageHeight;
                        c.Boxes = new List<Box>();
                        foreach (var bx in comp.Boxes)
                        {
                            Box box = new Box();
                            box.FullName = bx.FullName;
                            // The FailList methods test Status, not bRPass.
                            box.Status = bx.Status;
                            box.bRPass = bx.bRPass;
                            box.IsSkipped = bx.IsSkipped;
                            box.CadRect = bx.CadRect;
                            box.PinNum = bx.PinNum;
                            // A box without a result keeps a null result instead of an all-zero
                            // InspectResult, so a missing result stays distinguishable from one
                            // whose values are all zero.
                            if (bx.inspectResult == null)
                            {
                                box.inspectResult = null;
                            }
                            else
                            {
                                box.inspectResult = new InspectResult();
                                box.inspectResult.ShiftGlobalX = bx.inspectResult.ShiftGlobalX;
                                box.inspectResult.ShiftGlobalY = bx.inspectResult.ShiftGlobalY;
                                box.inspectResult.Area_p = bx.inspectResult.Area_p;
                                box.inspectResult.Area_v = bx.inspectResult.Area_v;
                                box.inspectResult.Height_p = bx.inspectResult.Height_p;
                                box.inspectResult.Height_v = bx.inspectResult.Height_v;
                                box.inspectResult.Volume_p = bx.inspectResult.Volume_p;
                                box.inspectResult.Volume_v = bx.inspectResult.Volume_v;
                                box.inspectResult.ShiftX_p = bx.inspectResult.ShiftX_p;
                                box.inspectResult.ShiftX_v = bx.inspectResult.ShiftX_v;
                                box.inspectResult.ShiftY_p = bx.inspectResult.ShiftY_p;
                                box.inspectResult.ShiftY_v = bx.inspectResult.ShiftY_v;
                                box.inspectResult.QValue = bx.inspectResult.QValue;
                                box.inspectResult.PeakHeight_p = bx.inspectResult.PeakHeight_p;
                                box.inspectResult.PeakHeight_v = bx.inspectResult.PeakHeight_v;
                            }
                            // Each of the five spec ranges is copied the same way: null stays
                            // null, otherwise a new SpecRange gets all five values.
                            if (bx.specArea == null)
                            {
                                box.specArea = null;
                            }
                            else
                            {
                                box.specArea = new SpecRange();
                                box.specArea.dOverPercent = bx.specArea.dOverPercent;
                                box.specArea.dOverWarningPercent = bx.specArea.dOverWarningPercent;
                                box.specArea.dUnderPercent = bx.specArea.dUnderPercent;
                                box.specArea.dUnderWarningPercent = bx.specArea.dUnderWarningPercent;
                                box.specArea.dValue = bx.specArea.dValue;
                            }
                            if (bx.specHeight == null)
                            {
                                box.specHeight = null;
                            }
                            else
                            {
                                box.specHeight = new SpecRange();
                                box.specHeight.dOverPercent = bx.specHeight.dOverPercent;
                                box.specHeight.dOverWarningPercent = bx.specHeight.dOverWarningPercent;
                                box.specHeight.dUnderPercent = bx.specHeight.dUnderPercent;
                                box.specHeight.dUnderWarningPercent = bx.specHeight.dUnderWarningPercent;
                                box.specHeight.dValue = bx.specHeight.dValue;
                            }
                            if (bx.specVolume == null)
                            {
                                box.specVolume = null;
                            }
                            else
                            {
                                box.specVolume = new SpecRange();
                                box.specVolume.dOverPercent = bx.specVolume.dOverPercent;
                                box.specVolume.dOverWarningPercent = bx.specVolume.dOverWarningPercent;
                                box.specVolume.dUnderPercent = bx.specVolume.dUnderPercent;
                                box.specVolume.dUnderWarningPercent = bx.specVolume.dUnderWarningPercent;
                                box.specVolume.dValue = bx.specVolume.dValue;
                            }
                            if (bx.specShiftX == null)
                            {
                                box.specShiftX = null;
                            }
                            else
                            {
                                box.specShiftX = new SpecRange();
                                box.specShiftX.dOverPercent = bx.specShiftX.dOverPercent;
                                box.specShiftX.dOverWarningPercent = bx.specShiftX.dOverWarningPercent;
                                box.specShiftX.dUnderPercent = bx.specShiftX.dUnderPercent;
                                box.specShiftX.dUnderWarningPercent = bx.specShiftX.dUnderWarningPercent;
                                box.specShiftX.dValue = bx.specShiftX.dValue;
                            }
                            if (bx.specShiftY == null)
                            {
                                box.specShiftY = null;
                            }
                            else
                            {
                                box.specShiftY = new SpecRange();
                                box.specShiftY.dOverPercent = bx.specShiftY.dOverPercent;
                                box.specShiftY.dOverWarningPercent = bx.specShiftY.dOverWarningPercent;
                                box.specShiftY.dUnderPercent = bx.specShiftY.dUnderPercent;
                                box.specShiftY.dUnderWarningPercent = bx.specShiftY.dUnderWarningPercent;
                                box.specShiftY.dValue = bx.specShiftY.dValue;
                            }
                            box.GroupID = bx.GroupID;
                            c.Boxes.Add(box);
                        }
                        b.Components.Add(c);
                    }
                    pan.Boards.Add(b);
                }
                ProceedingTree.carrier.Panels.Add(pan);
            }
            return ProceedingTree;
        }

        /// <summary>
        /// Boxes on every board of the panel whose status is a failure. The 24 fail statuses are
        /// always included. The three WARNING statuses are included only when isWarningAsFail is
        /// true. Any status not listed counts as not failed. Example: a panel with one SOL_BRIDGE
        /// box and one SOL_HEIGHTWARNING box gives 1 box by default and 2 with isWarningAsFail.
        /// Results follow board, then component, then box order. A panel with no boards gives an
        /// empty list, never null.
        /// </summary>
        public static List<Box> FailList(this Panel panel, bool isWarningAsFail = false)
        {
            List<Box> list = new List<Box>();
            foreach (var board in panel.Boards)
            {
                foreach (var comp in board.Components)
                {
                    foreach (var bx in comp.Boxes)
                    {
                        // This status list is repeated in all six FailList and FailListEx methods.
                        // A change to one must be made in all of them, or the panel, board and
                        // component views will disagree about which boxes failed.
                        switch (bx.Status)
                        {
                            case eOverallStatus.SOL_AREAOVER:
                            case eOverallStatus.SOL_AREAUNDER:
                            case eOverallStatus.SOL_BRIDGE:
                            case eOverallStatus.SOL_FOREIGNOBJECT:
                            case eOverallStatus.SOL_GAP:
                            case eOverallStatus.SOL_HEIGHTOVER:
                            case eOverallStatus.SOL_HEIGHTUNDER:
                            case eOverallStatus.SOL_LENGTHOVER:
                            case eOverallStatus.SOL_LENGTHUNDER:
                            case eOverallStatus.SOL_MAXAREA:
                            case eOverallStatus.SOL_MAXHEIGHT:
                            case eOverallStatus.SOL_MAXVOLUME:
                            case eOverallStatus.SOL_MINAREA:
                            case eOverallStatus.SOL_MINHEIGHT:
                            case eOverallStatus.SOL_MINVOLUME:
                            case eOverallStatus.SOL_OFFSETX:
                            case eOverallStatus.SOL_OFFSETY:
                            case eOverallStatus.SOL_PADSHIFT:
                            case eOverallStatus.SOL_THICKNESSOVER:
                            case eOverallStatus.SOL_THICKNESSUNDER:
                            case eOverallStatus.SOL_VOLUMEOVER:
                            case eOverallStatus.SOL_VOLUMEUNDER:
                            case eOverallStatus.SOL_WIDTHOVER:
                            case eOverallStatus.SOL_WIDTHUNDER:
                                list.Add(bx);
                                break;
                            case eOverallStatus.SOL_AREAWARNING:
                            case eOverallStatus.SOL_HEIGHTWARNING:
                            case eOverallStatus.SOL_VOLUMEWARNING:
                                // Warnings stay out of the list by default. The flag lets a caller
                                // treat them as failures without changing any box's status.
                                if (isWarningAsFail)
                                {
                                    list.Add(bx);
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Same selection as the Panel FailList. Each item also carries the panel, board and
        /// component it was found under, so callers need not search the tree for a box's owners.
        /// </summary>
        public static List<FailItem> FailListEx(this Panel panel,  bool isWarningAsFail = false)
        {
            List<FailItem> list = new List<FailItem>();
            foreach (var board in panel.Boards)
            {
                foreach (var comp in board.Components)
                {
                    foreach (var bx in comp.Boxes)
                    {
                        switch (bx.Status)
                        {
                            case eOverallStatus.SOL_AREAOVER:
                            case eOverallStatus.SOL_AREAUNDER:
                            case eOverallStatus.SOL_BRIDGE:
                            case eOverallStatus.SOL_FOREIGNOBJECT:
                            case eOverallStatus.SOL_GAP:
                            case eOverallStatus.SOL_HEIGHTOVER:
                            case eOverallStatus.SOL_HEIGHTUNDER:
                            case eOverallStatus.SOL_LENGTHOVER:
                            case eOverallStatus.SOL_LENGTHUNDER:
                            case eOverallStatus.SOL_MAXAREA:
                            case eOverallStatus.SOL_MAXHEIGHT:
                            case eOverallStatus.SOL_MAXVOLUME:
                            case eOverallStatus.SOL_MINAREA:
                            case eOverallStatus.SOL_MINHEIGHT:
                            case eOverallStatus.SOL_MINVOLUME:
                            case eOverallStatus.SOL_OFFSETX:
                            case eOverallStatus.SOL_OFFSETY:
                            case eOverallStatus.SOL_PADSHIFT:
                            case eOverallStatus.SOL_THICKNESSOVER:
                            case eOverallStatus.SOL_THICKNESSUNDER:
                            case eOverallStatus.SOL_VOLUMEOVER:
                            case eOverallStatus.SOL_VOLUMEUNDER:
                            case eOverallStatus.SOL_WIDTHOVER:
                            case eOverallStatus.SOL_WIDTHUNDER:
                                // The panel here is the one being iterated, so items from this
                                // overload always have a non-null panel and board.
                                list.Add(new FailItem(panel, board, comp, bx));
                                break;
                            case eOverallStatus.SOL_AREAWARNING:
                            case eOverallStatus.SOL_HEIGHTWARNING:
                            case eOverallStatus.SOL_VOLUMEWARNING:
                                if (isWarningAsFail)
                                {
                                    list.Add(new FailItem(panel, board, comp, bx));
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Boxes across all components of this board, selected as in the Panel overload.
        /// </summary>
        public static List<Box> FailList(this Board board, bool isWarningAsFail = false)
        {
            List<Box> list = new List<Box>();
            foreach (var comp in board.Components)
            {
                foreach (var bx in comp.Boxes)
                {
                    switch (bx.Status)
                    {
                        case eOverallStatus.SOL_AREAOVER:
                        case eOverallStatus.SOL_AREAUNDER:
                        case eOverallStatus.SOL_BRIDGE:
                        case eOverallStatus.SOL_FOREIGNOBJECT:
                        case eOverallStatus.SOL_GAP:
                        case eOverallStatus.SOL_HEIGHTOVER:
                        case eOverallStatus.SOL_HEIGHTUNDER:
                        case eOverallStatus.SOL_LENGTHOVER:
                        case eOverallStatus.SOL_LENGTHUNDER:
                        case eOverallStatus.SOL_MAXAREA:
                        case eOverallStatus.SOL_MAXHEIGHT:
                        case eOverallStatus.SOL_MAXVOLUME:
                        case eOverallStatus.SOL_MINAREA:
                        case eOverallStatus.SOL_MINHEIGHT:
                        case eOverallStatus.SOL_MINVOLUME:
                        case eOverallStatus.SOL_OFFSETX:
                        case eOverallStatus.SOL_OFFSETY:
                        case eOverallStatus.SOL_PADSHIFT:
                        case eOverallStatus.SOL_THICKNESSOVER:
                        case eOverallStatus.SOL_THICKNESSUNDER:
                        case eOverallStatus.SOL_VOLUMEOVER:
                        case eOverallStatus.SOL_VOLUMEUNDER:
                        case eOverallStatus.SOL_WIDTHOVER:
                        case eOverallStatus.SOL_WIDTHUNDER:
                            list.Add(bx);
                            break;
                        case eOverallStatus.SOL_AREAWARNING:
                        case eOverallStatus.SOL_HEIGHTWARNING:
                        case eOverallStatus.SOL_VOLUMEWARNING:
                            if (isWarningAsFail)
                            {
                                list.Add(bx);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// FailItem.panel is whatever panel was passed, null by default, because a Board holds no
        /// link to its panel. isWarningAsFail comes after panel, so pass it by name when no panel
        /// is given.
        /// </summary>
        public static List<FailItem> FailListEx(this Board board, Panel panel = null, bool isWarningAsFail = false)
        {
            List<FailItem> list = new List<FailItem>();
            foreach (var comp in board.Components)
            {
                foreach (var bx in comp.Boxes)
                {
                    switch (bx.Status)
                    {
                        case eOverallStatus.SOL_AREAOVER:
                        case eOverallStatus.SOL_AREAUNDER:
                        case eOverallStatus.SOL_BRIDGE:
                        case eOverallStatus.SOL_FOREIGNOBJECT:
                        case eOverallStatus.SOL_GAP:
                        case eOverallStatus.SOL_HEIGHTOVER:
                        case eOverallStatus.SOL_HEIGHTUNDER:
                        case eOverallStatus.SOL_LENGTHOVER:
                        case eOverallStatus.SOL_LENGTHUNDER:
                        case eOverallStatus.SOL_MAXAREA:
                        case eOverallStatus.SOL_MAXHEIGHT:
                        case eOverallStatus.SOL_MAXVOLUME:
                        case eOverallStatus.SOL_MINAREA:
                        case eOverallStatus.SOL_MINHEIGHT:
                        case eOverallStatus.SOL_MINVOLUME:
                        case eOverallStatus.SOL_OFFSETX:
                        case eOverallStatus.SOL_OFFSETY:
                        case eOverallStatus.SOL_PADSHIFT:
                        case eOverallStatus.SOL_THICKNESSOVER:
                        case eOverallStatus.SOL_THICKNESSUNDER:
                        case eOverallStatus.SOL_VOLUMEOVER:
                        case eOverallStatus.SOL_VOLUMEUNDER:
                        case eOverallStatus.SOL_WIDTHOVER:
                        case eOverallStatus.SOL_WIDTHUNDER:
                            list.Add(new FailItem(panel, board, comp, bx));
                            break;
                        case eOverallStatus.SOL_AREAWARNING:
                        case eOverallStatus.SOL_HEIGHTWARNING:
                        case eOverallStatus.SOL_VOLUMEWARNING:
                            if (isWarningAsFail)
                            {
                                list.Add(new FailItem(panel, board, comp, bx));
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// Boxes of this component only, selected as in the Panel overload. isWarningAsFail is the
        /// fourth parameter and a lone bool will not bind to panel, so write isWarningAsFail: true.
        /// </summary>
        public static List<Box> FailList(this Component component, Panel panel = null, Board board = null, bool isWarningAsFail = false)
        {
            List<Box> list = new List<Box>();
            foreach (var bx in component.Boxes)
            {
                switch (bx.Status)
                {
                    case eOverallStatus.SOL_AREAOVER:
                    case eOverallStatus.SOL_AREAUNDER:
                    case eOverallStatus.SOL_BRIDGE:
                    case eOverallStatus.SOL_FOREIGNOBJECT:
                    case eOverallStatus.SOL_GAP:
                    case eOverallStatus.SOL_HEIGHTOVER:
                    case eOverallStatus.SOL_HEIGHTUNDER:
                    case eOverallStatus.SOL_LENGTHOVER:
                    case eOverallStatus.SOL_LENGTHUNDER:
                    case eOverallStatus.SOL_MAXAREA:
                    case eOverallStatus.SOL_MAXHEIGHT:
                    case eOverallStatus.SOL_MAXVOLUME:
                    case eOverallStatus.SOL_MINAREA:
                    case eOverallStatus.SOL_MINHEIGHT:
                    case eOverallStatus.SOL_MINVOLUME:
                    case eOverallStatus.SOL_OFFSETX:
                    case eOverallStatus.SOL_OFFSETY:
                    case eOverallStatus.SOL_PADSHIFT:
                    case eOverallStatus.SOL_THICKNESSOVER:
                    case eOverallStatus.SOL_THICKNESSUNDER:
                    case eOverallStatus.SOL_VOLUMEOVER:
                    case eOverallStatus.SOL_VOLUMEUNDER:
                    case eOverallStatus.SOL_WIDTHOVER:
                    case eOverallStatus.SOL_WIDTHUNDER:
                        list.Add(bx);
                        break;
                    case eOverallStatus.SOL_AREAWARNING:
                    case eOverallStatus.SOL_HEIGHTWARNING:
                    case eOverallStatus.SOL_VOLUMEWARNING:
                        if (isWarningAsFail)
                        {
                            list.Add(bx);
                        }
                        break;
                    default:
                        break;
                }
            }
            return list;
        }
        /// <summary>
        /// panel and board go into each FailItem as given and can be null, because a Component has
        /// no link upward to fill them in.
        /// </summary>
        public static List<FailItem> FailListEx(this Component component, Panel panel = null, Board board = null, bool isWarningAsFail = false)
        {
            List<FailItem> list = new List<FailItem>();
            foreach (var bx in component.Boxes)
            {
                switch (bx.Status)
                {
                    case eOverallStatus.SOL_AREAOVER:
                    case eOverallStatus.SOL_AREAUNDER:
                    case eOverallStatus.SOL_BRIDGE:
                    case eOverallStatus.SOL_FOREIGNOBJECT:
                    case eOverallStatus.SOL_GAP:
                    case eOverallStatus.SOL_HEIGHTOVER:
                    case eOverallStatus.SOL_HEIGHTUNDER:
                    case eOverallStatus.SOL_LENGTHOVER:
                    case eOverallStatus.SOL_LENGTHUNDER:
                    case eOverallStatus.SOL_MAXAREA:
                    case eOverallStatus.SOL_MAXHEIGHT:
                    case eOverallStatus.SOL_MAXVOLUME:
                    case eOverallStatus.SOL_MINAREA:
                    case eOverallStatus.SOL_MINHEIGHT:
                    case eOverallStatus.SOL_MINVOLUME:
                    case eOverallStatus.SOL_OFFSETX:
                    case eOverallStatus.SOL_OFFSETY:
                    case eOverallStatus.SOL_PADSHIFT:
                    case eOverallStatus.SOL_THICKNESSOVER:
                    case eOverallStatus.SOL_THICKNESSUNDER:
                    case eOverallStatus.SOL_VOLUMEOVER:
                    case eOverallStatus.SOL_VOLUMEUNDER:
                    case eOverallStatus.SOL_WIDTHOVER:
                    case eOverallStatus.SOL_WIDTHUNDER:
                        list.Add(new FailItem(panel, board, component, bx));
                        break;
                    case eOverallStatus.SOL_AREAWARNING:
                    case eOverallStatus.SOL_HEIGHTWARNING:
                    case eOverallStatus.SOL_VOLUMEWARNING:
                        if (isWarningAsFail)
                        {
                            list.Add(new FailItem(panel, board, component, bx));
                        }
                        break;
                    default:
                        break;
                }
            }
            return list;
        }
    }

}
