using System;
using System.Collections.Generic;
using System.Windows;

namespace EvveNix {
    /// <summary>
    /// Root of one inspection result: carrier, then panels, boards, components and boxes. Binary
    /// serialization through [Serializable] needs every type reachable from here to carry the
    /// attribute as well, including any type added later.
    /// </summary>
    [Serializable]
    public class DalsadexInspectTree {
        public string LoginName { get; set; }
        public string LoginRole { get; set; }
        /// <summary>
        /// Clone reads this field without a null check, so a tree whose carrier is null throws
        /// NullReferenceException there.
        /// </summary>
        public Carrier carrier;
        public DateTime StartInspectTime;
        public DateTime EndInspectTime;
        public DateTime StartConfirmTime;
        public DateTime EndConfirmTime;
        public TimeSpan ScanTime;
        public TimeSpan InspectTime;
        public TimeSpan CycleTime;
        public Int32 ScanSpeed;
    }

    [Serializable]
    public class Carrier {
        public string CarrierBarcode { get; set; }
        /// <summary>
        /// Starts as an empty list, never null, so a carrier with no panels clones and filters to
        /// empty results.
        /// </summary>
        public List<Panel> Panels = new List<Panel>();
    }

    [Serializable]
    public class Panel {
        public string LotID { get; set; }
        public string ModelName { get; set; }
        public int Col { get; set; }
        public int Row { get; set; }
        public string PanelBarcode { get; set; }
        /// <summary>
        /// Nullable on purpose: null is a third state, separate from false. Clone copies it as is,
        /// so an undecided panel stays undecided.
        /// </summary>
        public bool? isPass { get; set; }
        public string WholePanelSide { get; set; }

        public List<Board> Boards = new List<Board>();
        /// <summary>
        /// A list of pairs rather than a dictionary, so duplicate keys are allowed and insertion
        /// order is kept. Clone keeps both the duplicates and the order.
        /// </summary>
        public List<GroupItem> GroupDic = new List<GroupItem>();
        public List<FiducialMark> FiducialMarks = new List<FiducialMark>();
    }

    [Serializable]
    public class GroupItem {
        public int Key;
        public string Value;

        /// <summary>
        /// Needed because XmlSerializer only handles types with a public parameterless constructor.
        /// </summary>
        public GroupItem() { }
        public GroupItem(int k, string v) {
            Key = k;
            Value = v;
        }
    }

    [Serializable]
    public class Board {

        /// <summary>
        /// Board, Component and Box hold plain values and child lists. Clone copies them member by
        /// member, so each new member must also be added there, or clones will silently carry its
        /// default.
        /// </summary>
        public string BoardSequence { get; set; }

        public bool IsHasBadMark { get; set; }

        public string Barcode { get; set; }

        public bool IsTopFace { get; set; }

        public bool IsSkipped { get; set; }

        public int GroupName { get; set; }

        public eConfirmStatus ConfirmStatus { get; set; }

        public eTreeStatus Status { get; set; }

        public List<Component> Components = new List<Component>();
        public List<FiducialMark> FiducialMarks = new List<FiducialMark>();
    }

    [Serializable]
    public class Component {
        public string Name { get; set; }
        public string Type { get; set; }
        public eConfirmStatus ConfirmStatus { get; set; }
        public double fDnAverageHeight { get; set; }
        public double fUpAverageHeight { get; set; }
        public double fAverageHeight { get; set; }

        public List<Box> Boxes = new List<Box>();
    }

    [Serializable]
    public class Box {
        public string FullName { get; set; }
        public eOverallStatus Status { get; set; }
        public bool bRPass { get; set; }
        public bool IsSkipped { get; set; }
        /// <summary>
        /// Rect is a struct, so reading or assigning this property copies the value rather than
        /// sharing it.
        /// </summary>
        public Rect CadRect { get; set; }
        public string PinNum { get; set; }

        public SpecRange specVolume { get; set; }
        public SpecRange specHeight { get; set; }
        public SpecRange specArea { get; set; }
        public SpecRange specShiftX { get; set; }
        public SpecRange specShiftY { get; set; }
        public int GroupID { get; set; }
        /// <summary>
        /// May be null when a box has no result. Clone keeps the null instead of making an empty
        /// InspectResult.
        /// </summary>
        public InspectResult inspectResult { get; set; }
    }

    [Serializable]
    public class SpecRange {
        public double dValue { get; set; }
        public double dOverPercent { get; set; }
        public double dOverWarningPercent { get; set; }
        public double dUnderPercent { get; set; }
        public double dUnderWarningPercent { get; set; }
    }

    [Serializable]
    public class InspectResult {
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
    }

    [Serializable]
    public class FailItem {
        /// <summary>
        /// Holds references into the live tree, not copies, so a change made through a FailItem
        /// changes the tree. The panel and board fields are null when the Board or Component
        /// overloads are called without them.
        /// </summary>
        public Box box;
        public Component component;
        public Board board;
        public Panel panel;

        public FailItem() { }
        public FailItem(Panel p, Board brd, Component cmp, Box b) {
            panel = p;
            board = brd;
            component = cmp;
            box = b;
        }
    }

    /// <summary>
    /// Every member is a Rect or Point struct, so the six-argument constructor builds a fully
    /// independent copy.
    /// </summary>
    [Serializable]
    public class FiducialMark {
        public FiducialMark() { }
        public Rect IdealRect { get; set; }
        public Rect ResultRect { get; set; }
        public Rect CadRect { get; set; }
        public Point IdealCadCenter { get; set; }
        public Point ResultCadCenter { get; set; }
        public Point CadCenter { get; set; }
        public FiducialMark(Rect idealRect, Rect resultRect, Rect cadRect, Point idealcadcenter, Point resultcadcenter, Point cadcenter) {
            IdealRect = idealRect;
            ResultRect = resultRect;
            CadRect = cadRect;
            IdealCadCenter = idealcadcenter;
            ResultCadCenter = resultcadcenter;
            CadCenter = cadcenter;
        }
    }

    public static class DalsadexInspectTreeExtension {
        /// <summary>
        /// Deep copy that shares no mutable object with the source, so editing the clone leaves the
        /// original alone. Preconditions: tree and tree.carrier are non-null and no child list is
        /// null, since foreach over a null list throws. Order is kept at every level.
        /// </summary>
        public static DalsadexInspectTree Clone(this DalsadexInspectTree tree) {
            var rtn = new DalsadexInspectTree();
            rtn.carrier = new Carrier();
            rtn.StartInspectTime = tree.StartInspectTime;
            rtn.EndInspectTime = tree.EndInspectTime;
            rtn.StartConfirmTime = tree.StartConfirmTime;
            rtn.EndConfirmTime = tree.EndConfirmTime;
            rtn.ScanTime = tree.ScanTime;
            rtn.InspectTime = tree.InspectTime;
            rtn.CycleTime = tree.CycleTime;
            rtn.ScanSpeed = tree.ScanSpeed;
            // Strings are immutable, so sharing the reference does not link the two trees.
            rtn.LoginName = tree.LoginName;
            rtn.LoginRole = tree.LoginRole;
            rtn.carrier.CarrierBarcode = tree.carrier.CarrierBarcode;
            // The Panels list is replaced with a fresh one so the clone's list is never the
            // source's list.
            rtn.carrier.Panels = new List<Panel>();
            foreach (var panel in tree.carrier.Panels) {
                Panel newpanel = new Panel();
                newpanel.LotID = panel.LotID;
                newpanel.ModelName = panel.ModelName;
                newpanel.Col = panel.Col;
                newpanel.Row = panel.Row;
                newpanel.PanelBarcode = panel.PanelBarcode;
                newpanel.isPass = panel.isPass;
                newpanel.WholePanelSide = panel.WholePanelSide;
                // FiducialMarks uses the empty list from Panel's field initializer instead of
                // assigning a new one. Either way it starts empty before the copies are added.
                foreach (var mark in panel.FiducialMarks) {
                    // Rect and Point are structs, so passing them to the constructor copies their
                    // values.
                    newpanel.FiducialMarks.Add(new FiducialMark(mark.IdealRect, mark.ResultRect, mark.CadRect, mark.IdealCadCenter, mark.ResultCadCenter, mark.CadCenter));
                }
                newpanel.GroupDic = new List<GroupItem>();
                foreach (var groupDicItem in panel.GroupDic) {
                    newpanel.GroupDic.Add(new GroupItem(groupDicItem.Key, groupDicItem.Value));
                }
                newpanel.Boards = new List<Board>();
                foreach (var board in panel.Boards) {
                    Board newboard = new Board();
                    newboard.BoardSequence = board.BoardSequence;
                    newboard.IsHasBadMark = board.IsHasBadMark;
                    newboard.Barcode = board.Barcode;
                    newboard.IsTopFace = board.IsTopFace;
                    newboard.IsSkipped = board.IsSkipped;
                    newboard.GroupName = board.GroupName;
                    newboard.ConfirmStatus = board.ConfirmStatus;
                    newboard.Status = board.Status;
                    foreach (var mark in board.FiducialMarks) {
                        newboard.FiducialMarks.Add(new FiducialMark(mark.IdealRect, mark.ResultRect, mark.CadRect, mark.IdealCadCenter, mark.ResultCadCenter, mark.CadCenter));
                    }
                    newboard.Components = new List<Component>();
                    foreach (var component in board.Components) {
                        Component newcomponent = new Component();
                        newcomponent.Name = component.Name;
                        newcomponent.Type = component.Type;
                        newcomponent.ConfirmStatus = component.ConfirmStatus;
                        newcomponent.fAverageHeight = component.fAverageHeight;
                        newcomponent.fDnAverageHeight = component.fDnAverageHeight;
                        newcomponent.fUpAverageHeight = component.fUpAverageHeight;
                        newcomponent.Boxes = new List<Box>();
                        foreach (var box in component.Boxes) {
                            Box newbox = new Box();
                            newbox.FullName = box.FullName;
                            newbox.Status = box.Status;
                            newbox.bRPass = box.bRPass;
                            newbox.IsSkipped = box.IsSkipped;
                            newbox.CadRect = box.CadRect;
                            newbox.PinNum = box.PinNum;
                            // A null result stays null, so code that tests for "no result" behaves
                            // the same on the clone.
                            if (box.inspectResult == null) {
                                newbox.inspectResult = null;
                            }
                            else {
                                newbox.inspectResult = new InspectResult();
                                newbox.inspectResult.ShiftGlobalX = box.inspectResult.ShiftGlobalX;
                                newbox.inspectResult.ShiftGlobalY = box.inspectResult.ShiftGlobalY;
                                newbox.inspectResult.Area_p = box.inspectResult.Area_p;
                                newbox.inspectResult.Area_v = box.inspectResult.Area_v;
                                newbox.inspectResult.Height_p = box.inspectResult.Height_p;
                                newbox.inspectResult.Height_v = box.inspectResult.Height_v;
                                newbox.inspectResult.Volume_p = box.inspectResult.Volume_p;
                                newbox.inspectResult.Volume_v = box.inspectResult.Volume_v;
                                newbox.inspectResult.ShiftX_p = box.inspectResult.ShiftX_p;
                                newbox.inspectResult.ShiftX_v = box.inspectResult.ShiftX_v;
                                newbox.inspectResult.ShiftY_p = box.inspectResult.ShiftY_p;
                                newbox.inspectResult.ShiftY_v = box.inspectResult.ShiftY_v;
                                newbox.inspectResult.QValue = box.inspectResult.QValue;
                                newbox.inspectResult.PeakHeight_p = box.inspectResult.PeakHeight_p;
                                newbox.inspectResult.PeakHeight_v = box.inspectResult.PeakHeight_v;
                            }
                            // Each of the five spec ranges is copied on its own. A null spec stays
                            // null, and a present one becomes a new SpecRange, so changing a
                            // threshold on the clone never moves the source's threshold.
                            if (box.specArea == null) {
                                newbox.specArea = null;
                            }
                            else {
                                newbox.specArea = new SpecRange();
                                newbox.specArea.dOverPercent = box.specArea.dOverPercent;
                                newbox.specArea.dOverWarningPercent = box.specArea.dOverWarningPercent;
                                newbox.specArea.dUnderPercent = box.specArea.dUnderPercent;
                                newbox.specArea.dUnderWarningPercent = box.specArea.dUnderWarningPercent;
                                newbox.specArea.dValue = box.specArea.dValue;
                            }
                            if (box.specHeight == null) {
                                newbox.specHeight = null;
                            }
                            else {
                                newbox.specHeight = new SpecRange();
                                newbox.specHeight.dOverPercent = box.specHeight.dOverPercent;
                                newbox.specHeight.dOverWarningPercent = box.specHeight.dOverWarningPercent;
                                newbox.specHeight.dUnderPercent = box.specHeight.dUnderPercent;
                                newbox.specHeight.dUnderWarningPercent = box.specHeight.dUnderWarningPercent;
                                newbox.specHeight.dValue = box.specHeight.dValue;
                            }
                            if (box.specVolume == null) {
                                newbox.specVolume = null;
                            }
                            else {
                                newbox.specVolume = new SpecRange();
                                newbox.specVolume.dOverPercent = box.specVolume.dOverPercent;
                                newbox.specVolume.dOverWarningPercent = box.specVolume.dOverWarningPercent;
                                newbox.specVolume.dUnderPercent = box.specVolume.dUnderPercent;
                                newbox.specVolume.dUnderWarningPercent = box.specVolume.dUnderWarningPercent;
                                newbox.specVolume.dValue = box.specVolume.dValue;
                            }
                            if (box.specShiftX == null) {
                                newbox.specShiftX = null;
                            }
                            else {
                                newbox.specShiftX = new SpecRange();
                                newbox.specShiftX.dOverPercent = box.specShiftX.dOverPercent;
                                newbox.specShiftX.dOverWarningPercent = box.specShiftX.dOverWarningPercent;
                                newbox.specShiftX.dUnderPercent = box.specShiftX.dUnderPercent;
                                newbox.specShiftX.dUnderWarningPercent = box.specShiftX.dUnderWarningPercent;
                                newbox.specShiftX.dValue = box.specShiftX.dValue;
                            }
                            if (box.specShiftY == null) {
                                newbox.specShiftY = null;
                            }
                            else {
                                newbox.specShiftY = new SpecRange();
                                newbox.specShiftY.dOverPercent = box.specShiftY.dOverPercent;
                                newbox.specShiftY.dOverWarningPercent = box.specShiftY.dOverWarningPercent;
                                newbox.specShiftY.dUnderPercent = box.specShiftY.dUnderPercent;
                                newbox.specShiftY.dUnderWarningPercent = box.specShiftY.dUnderWarningPercent;
                                newbox.specShiftY.dValue = box.specShiftY.dValue;
                            }
                            newbox.GroupID = box.GroupID;

                            newcomponent.Boxes.Add(newbox);
                        }
                        newboard.Components.Add(newcomponent);
                    }
                    newpanel.Boards.Add(newboard);
                }
                rtn.carrier.Panels.Add(newpanel);
            }

            return rtn;
        }

        /// <summary>
        /// Gathers failing boxes in board, component, box order. Only Status decides: IsSkipped on
        /// a board or box is not checked. Statuses missing from both case groups, passes included,
        /// fall through the switch, which has no default, and are left out. The result is never
        /// null and is empty for a panel with no boards.
        /// </summary>
        public static List<Box> FailList(this Panel panel, bool isWarningAsFail = false) {
            List<Box> faillist = new List<Box>();
            foreach (var board in panel.Boards) {
                foreach (var comp in board.Components) {
                    foreach (var box in comp.Boxes) {
                        // All six filter methods repeat this same status list. A new fail or
                        // warning status has to be added to every one of them, or the overloads
                        // will disagree.
                        switch (box.Status) {
                            case eOverallStatus.SOL_BRIDGE:
                            case eOverallStatus.SOL_MAXHEIGHT:
                            case eOverallStatus.SOL_MINHEIGHT:
                            case eOverallStatus.SOL_MAXAREA:
                            case eOverallStatus.SOL_MINAREA:
                            case eOverallStatus.SOL_MAXVOLUME:
                            case eOverallStatus.SOL_MINVOLUME:
                            case eOverallStatus.SOL_HEIGHTOVER:
                            case eOverallStatus.SOL_HEIGHTUNDER:
                            case eOverallStatus.SOL_VOLUMEOVER:
                            case eOverallStatus.SOL_VOLUMEUNDER:
                            case eOverallStatus.SOL_AREAOVER:
                            case eOverallStatus.SOL_AREAUNDER:
                            case eOverallStatus.SOL_OFFSETX:
                            case eOverallStatus.SOL_OFFSETY:
                            case eOverallStatus.SOL_WIDTHOVER:
                            case eOverallStatus.SOL_WIDTHUNDER:
                            case eOverallStatus.SOL_LENGTHOVER:
                            case eOverallStatus.SOL_LENGTHUNDER:
                            case eOverallStatus.SOL_GAP:
                            case eOverallStatus.SOL_THICKNESSOVER:
                            case eOverallStatus.SOL_THICKNESSUNDER:
                            case eOverallStatus.SOL_PADSHIFT:
                            case eOverallStatus.SOL_FOREIGNOBJECT:
                                faillist.Add(box);
                                break;
                            // Warning statuses count only when isWarningAsFail is true. By default
                            // they are left out.
                            case eOverallStatus.SOL_AREAWARNING:
                            case eOverallStatus.SOL_HEIGHTWARNING:
                            case eOverallStatus.SOL_VOLUMEWARNING:
                                if (isWarningAsFail) {
                                    faillist.Add(box);
                                }

                                break;
                        }
                    }
                }
            }
            return faillist;
        }

        /// <summary>
        /// Picks the same boxes as FailList on a panel, but wraps each one with its owners. The
        /// panel here is always this panel, so no field of the resulting items is null.
        /// </summary>
        public static List<FailItem> FailListEx(this Panel panel, bool isWarningAsFail = false) {
            List<FailItem> faillist = new List<FailItem>();
            foreach (var board in panel.Boards) {
                foreach (var comp in board.Components) {
                    foreach (var box in comp.Boxes) {
                        switch (box.Status) {
                            case eOverallStatus.SOL_BRIDGE:
                            case eOverallStatus.SOL_MAXHEIGHT:
                            case eOverallStatus.SOL_MINHEIGHT:
                            case eOverallStatus.SOL_MAXAREA:
                            case eOverallStatus.SOL_MINAREA:
                            case eOverallStatus.SOL_MAXVOLUME:
                            case eOverallStatus.SOL_MINVOLUME:
                            case eOverallStatus.SOL_HEIGHTOVER:
                            case eOverallStatus.SOL_HEIGHTUNDER:
                            case eOverallStatus.SOL_VOLUMEOVER:
                            case eOverallStatus.SOL_VOLUMEUNDER:
                            case eOverallStatus.SOL_AREAOVER:
                            case eOverallStatus.SOL_AREAUNDER:
                            case eOverallStatus.SOL_OFFSETX:
                            case eOverallStatus.SOL_OFFSETY:
                            case eOverallStatus.SOL_WIDTHOVER:
                            case eOverallStatus.SOL_WIDTHUNDER:
                            case eOverallStatus.SOL_LENGTHOVER:
                            case eOverallStatus.SOL_LENGTHUNDER:
                            case eOverallStatus.SOL_GAP:
                            case eOverallStatus.SOL_THICKNESSOVER:
                            case eOverallStatus.SOL_THICKNESSUNDER:
                            case eOverallStatus.SOL_PADSHIFT:
                            case eOverallStatus.SOL_FOREIGNOBJECT:
                                faillist.Add(new FailItem(panel, board, comp, box));
                                break;
                            case eOverallStatus.SOL_AREAWARNING:
                            case eOverallStatus.SOL_HEIGHTWARNING:
                            case eOverallStatus.SOL_VOLUMEWARNING:
                                if (isWarningAsFail) {
                                    faillist.Add(new FailItem(panel, board, comp, box));
                                }

                                break;
                        }
                    }
                }
            }

            return faillist;
        }

        /// <summary>
        /// Picks the same boxes as the panel overload, limited to one board.
        /// </summary>
        public static List<Box> FailList(this Board board, bool isWarningAsFail = false) {
            List<Box> faillist = new List<Box>();
            foreach (var comp in board.Components) {
                foreach (var box in comp.Boxes) {
                    switch (box.Status) {
                        case eOverallStatus.SOL_BRIDGE:
                        case eOverallStatus.SOL_MAXHEIGHT:
                        case eOverallStatus.SOL_MINHEIGHT:
                        case eOverallStatus.SOL_MAXAREA:
                        case eOverallStatus.SOL_MINAREA:
                        case eOverallStatus.SOL_MAXVOLUME:
                        case eOverallStatus.SOL_MINVOLUME:
                        case eOverallStatus.SOL_HEIGHTOVER:
                        case eOverallStatus.SOL_HEIGHTUNDER:
                        case eOverallStatus.SOL_VOLUMEOVER:
                        case eOverallStatus.SOL_VOLUMEUNDER:
                        case eOverallStatus.SOL_AREAOVER:
                        case eOverallStatus.SOL_AREAUNDER:
                        case eOverallStatus.SOL_OFFSETX:
                        case eOverallStatus.SOL_OFFSETY:
                        case eOverallStatus.SOL_WIDTHOVER:
                        case eOverallStatus.SOL_WIDTHUNDER:
                        case eOverallStatus.SOL_LENGTHOVER:
                        case eOverallStatus.SOL_LENGTHUNDER:
                        case eOverallStatus.SOL_GAP:
                        case eOverallStatus.SOL_THICKNESSOVER:
                        case eOverallStatus.SOL_THICKNESSUNDER:
                        case eOverallStatus.SOL_PADSHIFT:

                        case eOverallStatus.SOL_FOREIGNOBJECT:
                            faillist.Add(box);
                            break;
                        case eOverallStatus.SOL_AREAWARNING:
                        case eOverallStatus.SOL_HEIGHTWARNING:
                        case eOverallStatus.SOL_VOLUMEWARNING:
                            if (isWarningAsFail) {
                                faillist.Add(box);
                            }

                            break;
                    }
                }
            }
            return faillist;
        }

        /// <summary>
        /// The panel is only passed into each FailItem and defaults to null. Because it comes
        /// before isWarningAsFail, that flag must be named or follow an explicit panel argument.
        /// </summary>
        public static List<FailItem> FailListEx(this Board board, Panel panel = null, bool isWarningAsFail = false) {
            List<FailItem> faillist = new List<FailItem>();
            foreach (var comp in board.Components) {
                foreach (var box in comp.Boxes) {
                    switch (box.Status) {
                        case eOverallStatus.SOL_BRIDGE:
                        case eOverallStatus.SOL_MAXHEIGHT:
                        case eOverallStatus.SOL_MINHEIGHT:
                        case eOverallStatus.SOL_MAXAREA:
                        case eOverallStatus.SOL_MINAREA:
                        case eOverallStatus.SOL_MAXVOLUME:
                        case eOverallStatus.SOL_MINVOLUME:
                        case eOverallStatus.SOL_HEIGHTOVER:
                        case eOverallStatus.SOL_HEIGHTUNDER:
                        case eOverallStatus.SOL_VOLUMEOVER:
                        case eOverallStatus.SOL_VOLUMEUNDER:
                        case eOverallStatus.SOL_AREAOVER:
                        case eOverallStatus.SOL_AREAUNDER:
                        case eOverallStatus.SOL_OFFSETX:
                        case eOverallStatus.SOL_OFFSETY:
                        case eOverallStatus.SOL_WIDTHOVER:
                        case eOverallStatus.SOL_WIDTHUNDER:
                        case eOverallStatus.SOL_LENGTHOVER:
                        case eOverallStatus.SOL_LENGTHUNDER:
                        case eOverallStatus.SOL_GAP:
                        case eOverallStatus.SOL_THICKNESSOVER:
                        case eOverallStatus.SOL_THICKNESSUNDER:
                        case eOverallStatus.SOL_PADSHIFT:
                        case eOverallStatus.SOL_FOREIGNOBJECT:
                            faillist.Add(new FailItem(panel, board, comp, box));
                            break;
                        case eOverallStatus.SOL_AREAWARNING:
                        case eOverallStatus.SOL_HEIGHTWARNING:
                        case eOverallStatus.SOL_VOLUMEWARNING:
                            if (isWarningAsFail) {
                                faillist.Add(new FailItem(panel, board, comp, box));
                            }

                            break;
                    }
                }
            }

            return faillist;
        }

        /// <summary>
        /// Picks the same boxes as the other overloads, limited to one component. isWarningAsFail
        /// comes after panel and board, so it must be named or passed after them.
        /// </summary>
        public static List<Box> FailList(this Component component, Panel panel = null, Board board = null, bool isWarningAsFail = false) {
            List<Box> faillist = new List<Box>();

            foreach (var box in component.Boxes) {
                switch (box.Status) {
                    case eOverallStatus.SOL_BRIDGE:
                    case eOverallStatus.SOL_MAXHEIGHT:
                    case eOverallStatus.SOL_MINHEIGHT:
                    case eOverallStatus.SOL_MAXAREA:
                    case eOverallStatus.SOL_MINAREA:
                    case eOverallStatus.SOL_MAXVOLUME:
                    case eOverallStatus.SOL_MINVOLUME:
                    case eOverallStatus.SOL_HEIGHTOVER:
                    case eOverallStatus.SOL_HEIGHTUNDER:
                    case eOverallStatus.SOL_VOLUMEOVER:
                    case eOverallStatus.SOL_VOLUMEUNDER:
                    case eOverallStatus.SOL_AREAOVER:
                    case eOverallStatus.SOL_AREAUNDER:
                    case eOverallStatus.SOL_OFFSETX:
                    case eOverallStatus.SOL_OFFSETY:
                    case eOverallStatus.SOL_WIDTHOVER:
                    case eOverallStatus.SOL_WIDTHUNDER:
                    case eOverallStatus.SOL_LENGTHOVER:
                    case eOverallStatus.SOL_LENGTHUNDER:
                    case eOverallStatus.SOL_GAP:
                    case eOverallStatus.SOL_THICKNESSOVER:
                    case eOverallStatus.SOL_THICKNESSUNDER:
                    case eOverallStatus.SOL_PADSHIFT:
                    case eOverallStatus.SOL_FOREIGNOBJECT:
                        faillist.Add(box);
                        break;
                    case eOverallStatus.SOL_AREAWARNING:
                    case eOverallStatus.SOL_HEIGHTWARNING:
                    case eOverallStatus.SOL_VOLUMEWARNING:
                        if (isWarningAsFail) {
                            faillist.Add(box);
                        }

                        break;
                }
            }
            return faillist;
        }

        /// <summary>
        /// The panel and board are stored as given, so both are null in the items unless the caller
        /// passes them.
        /// </summary>
        public static List<FailItem> FailListEx(this Component component, Panel panel = null, Board board = null, bool isWarningAsFail = false) {
            List<FailItem> faillist = new List<FailItem>();
            foreach (var box in component.Boxes) {
                switch (box.Status) {
                    case eOverallStatus.SOL_BRIDGE:
                    case eOverallStatus.SOL_MAXHEIGHT:
                    case eOverallStatus.SOL_MINHEIGHT:
                    case eOverallStatus.SOL_MAXAREA:
                    case eOverallStatus.SOL_MINAREA:
                    case eOverallStatus.SOL_MAXVOLUME:
                    case eOverallStatus.SOL_MINVOLUME:
                    case eOverallStatus.SOL_HEIGHTOVER:
                    case eOverallStatus.SOL_HEIGHTUNDER:
                    case eOverallStatus.SOL_VOLUMEOVER:
                    case eOverallStatus.SOL_VOLUMEUNDER:
                    case eOverallStatus.SOL_AREAOVER:
                    case eOverallStatus.SOL_AREAUNDER:
                    case eOverallStatus.SOL_OFFSETX:
                    case eOverallStatus.SOL_OFFSETY:
                    case eOverallStatus.SOL_WIDTHOVER:
                    case eOverallStatus.SOL_WIDTHUNDER:
                    case eOverallStatus.SOL_LENGTHOVER:
                    case eOverallStatus.SOL_LENGTHUNDER:
                    case eOverallStatus.SOL_GAP:
                    case eOverallStatus.SOL_THICKNESSOVER:
                    case eOverallStatus.SOL_THICKNESSUNDER:
                    case eOverallStatus.SOL_PADSHIFT:
                    case eOverallStatus.SOL_FOREIGNOBJECT:
                        faillist.Add(new FailItem(panel, board, component, box));
                        break;
                    case eOverallStatus.SOL_AREAWARNING:
                    case eOverallStatus.SOL_HEIGHTWARNING:
                    case eOverallStatus.SOL_VOLUMEWARNING:
                        if (isWarningAsFail) {
                            faillist.Add(new FailItem(panel, board, component, box));
                        }

                        break;
                }
            }
            return faillist;
        }
    }

}
