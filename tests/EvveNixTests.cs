/*
 * Checks the EvveNix inspection tree in three ways. It gathers fail lists from boxes up through
 * components, boards and panels. It deep-clones a DalsadexInspectTree and checks the copy shares
 * no object with its source. It sends an IPCDataInstruction to XML and back. Each fact builds its
 * panel with BuildPanel and BuildBoard and compares results by box FullName through Names, so
 * every list assertion also checks order.
 */
using System.Collections.Generic;
using System.Linq;
using IPCData;
using EvveNix;
using Xunit;

namespace IPCEngine.Tests
{
    public class EvveNixTests
    {
        // One panel: board 1 holds a foreign object and a bridge, board 2 a warning, a pass and a not-tested box.
        private static Panel BuildPanel()
        {
            var panel = new Panel { PanelBarcode = "P1" };
            panel.Boards.Add(BuildBoard("1", "R1", eOverallStatus.SOL_FOREIGNOBJECT, eOverallStatus.SOL_BRIDGE));
            panel.Boards.Add(BuildBoard("2", "C1", eOverallStatus.SOL_AREAWARNING, eOverallStatus.SOL_PASS, eOverallStatus.SOL_NOT_TEST));
            return panel;
        }

        /// <summary>
        /// Box names carry a 1-based position, so the statuses FOREIGNOBJECT and BRIDGE under "R1"
        /// give boxes "R1-1" and "R1-2"; each board gets one component and Status Normal.
        /// </summary>
        private static Board BuildBoard(string sequence, string component, params eOverallStatus[] statuses)
        {
            var comp = new Component { Name = component };
            for (int i = 0; i < statuses.Length; i++)
            {
                comp.Boxes.Add(new Box { FullName = component + "-" + (i + 1), Status = statuses[i] });
            }
            var board = new Board { BoardSequence = sequence, Status = eTreeStatus.Normal };
            board.Components.Add(comp);
            return board;
        }

        private static IEnumerable<string> Names(IEnumerable<Box> boxes)
        {
            return boxes.Select(b => b.FullName);
        }

        [Fact]
        public void PanelFailListIsTheSumOfItsBoardsWithForeignObjects()
        {
            var panel = BuildPanel();

            // Without the flag only board 1's two failures count, and the panel list must equal
            // its boards' lists joined in board order.
            Assert.Equal(new[] { "R1-1", "R1-2" }, Names(panel.Boards.SelectMany(b => b.FailList())));
            Assert.Equal(Names(panel.Boards.SelectMany(b => b.FailList())), Names(panel.FailList()));
            // Each FailListEx item must carry the same box plus the very panel, board and
            // component that hold it; all failing boxes sit on board 1's single component.
            var items = panel.FailListEx();
            Assert.Equal(Names(panel.FailList()), Names(items.Select(i => i.box)));
            foreach (var item in items)
            {
                Assert.Same(panel, item.panel);
                Assert.Same(panel.Boards[0], item.board);
                Assert.Same(panel.Boards[0].Components[0], item.component);
            }
        }

        [Fact]
        public void CloneCopiesTheTreeAndSharesNoObject()
        {
            var tree = new DalsadexInspectTree { carrier = new Carrier { CarrierBarcode = "C1" }, LoginName = "op", ScanSpeed = 3 };
            var panel = BuildPanel();
            panel.GroupDic.Add(new GroupItem(1, "G1"));
            panel.isPass = false;
            panel.WholePanelSide = "Top";
            panel.FiducialMarks.Add(new FiducialMark { CadCenter = new System.Windows.Point(1, 2) });
            panel.Boards[0].FiducialMarks.Add(new FiducialMark { CadCenter = new System.Windows.Point(3, 4) });
            tree.carrier.Panels.Add(panel);
            var box = panel.Boards[0].Components[0].Boxes[0];
            box.inspectResult = new InspectResult { Height_v = 120 };
            // Only the first box gets a result and an area spec, so specHeight and the second
            // box's result stay null to show that the clone keeps nulls as nulls.
            box.specArea = new SpecRange { dValue = 80 };

            var copy = tree.Clone();
            var copyPanel = copy.carrier.Panels[0];
            var copyBox = copyPanel.Boards[0].Components[0].Boxes[0];
            Assert.Equal("C1", copy.carrier.CarrierBarcode);
            Assert.Equal("P1", copyPanel.PanelBarcode);
            Assert.Equal("op", copy.LoginName);
            Assert.Equal(3, copy.ScanSpeed);
            Assert.Equal(false, copyPanel.isPass);
            Assert.Equal("Top", copyPanel.WholePanelSide);
            Assert.Equal(2, copyPanel.FiducialMarks[0].CadCenter.Y);
            Assert.Equal(eTreeStatus.Normal, copyPanel.Boards[1].Status);
            Assert.Equal(4, copyPanel.Boards[0].FiducialMarks[0].CadCenter.Y);
            Assert.Equal(eOverallStatus.SOL_FOREIGNOBJECT, copyBox.Status);
            Assert.Equal(120, copyBox.inspectResult.Height_v);
            Assert.Equal(80, copyBox.specArea.dValue);
            Assert.Null(copyBox.specHeight);
            Assert.Null(copyPanel.Boards[0].Components[0].Boxes[1].inspectResult);

            // Each change below hits a different nested object on the copy; had the clone shared
            // any of them, the matching original value would change too.
            copyBox.FullName = "X";
            copyBox.inspectResult.Height_v = 1;
            copyBox.specArea.dValue = 1;
            copyPanel.GroupDic[0].Value = "X";
            // Point is a struct, so this leaves the original alone only if the FiducialMark object
            // itself was duplicated.
            copyPanel.FiducialMarks[0].CadCenter = new System.Windows.Point();
            copyPanel.Boards[1].Components.Clear();
            Assert.Equal("R1-1", box.FullName);
            Assert.Equal(120, box.inspectResult.Height_v);
            Assert.Equal(80, box.specArea.dValue);
            Assert.Equal("G1", panel.GroupDic[0].Value);
            Assert.Equal(2, panel.FiducialMarks[0].CadCenter.Y);
            Assert.Single(panel.Boards[1].Components);
        }

        [Fact]
        public void FailListCountsWarningsOnlyWhenAsked()
        {
            var panel = BuildPanel();
            var board = panel.Boards[1];
            var comp = board.Components[0];

            // Board 2's pass and not-tested boxes never count; its area warning "C1-1" counts only
            // with the flag.
            Assert.Empty(comp.FailList());
            Assert.Empty(board.FailList());
            Assert.Equal(new[] { "C1-1" }, Names(comp.FailList(isWarningAsFail: true)));
            Assert.Equal(new[] { "C1-1" }, Names(board.FailList(true)));
            // With warnings counted, board 1's two failures come first, then board 2's warning.
            Assert.Equal(new[] { "R1-1", "R1-2", "C1-1" }, Names(panel.FailList(true)));
            Assert.Equal(3, panel.FailListEx(true).Count);
            // The board and component overloads take their parents as arguments and must stamp
            // those same objects on each item.
            var item = Assert.Single(board.FailListEx(panel, true));
            Assert.Same(panel, item.panel);
            Assert.Same(board, item.board);
            Assert.Same(comp, item.component);
            item = Assert.Single(comp.FailListEx(panel, board, true));
            Assert.Same(board, item.board);
            Assert.Equal("C1-1", item.box.FullName);
            Assert.Empty(comp.FailListEx(panel, board));
        }

        [Fact]
        public void InstructionTreeGoesToXmlAndBack()
        {
            // A new instruction already holds the chain from carrier to box, with its spec and
            // inspect-result children, so they are set here without being created.
            var instruction = new IPCDataInstruction();
            var box = instruction.CarrierInstruction.PanelInstruction.BoardInstruction.ComponentInstruction.BoxInstruction;
            box.Condition = "Status!=SOL_PASS";
            box.bFullName = true;
            box.specArea.Output = true;
            box.specArea.bdValue = true;
            box.InspectResultInstruction.bHeight_v = true;

            var xe = instruction.ToXElement<IPCDataInstruction>();
            // getElement must find BoxInstruction from the root although it is nested several
            // levels deep.
            var boxElement = xe.getElement("BoxInstruction");
            Assert.Equal("Status!=SOL_PASS", boxElement.getAttributeValue("Condition"));
            // Box Output is never set here, yet its attribute must read true, while the untouched
            // specHeight reads false.
            Assert.Equal(true, boxElement.getAttributeBooleanValue("Output"));
            Assert.Equal(true, boxElement.getBooleanValue("bFullName"));
            Assert.Equal(true, xe.getElement("specArea").getAttributeBooleanValue("Output"));
            Assert.Equal(false, xe.getElement("specHeight").getAttributeBooleanValue("Output"));
            Assert.Equal(true, xe.getElement("InspectResultInstruction").getBooleanValue("bHeight_v"));
            // An unset Condition must appear as an empty attribute, not as a missing one.
            Assert.Equal("", xe.getAttributeValue("PanelInstruction", "Condition"));

            var back = xe.FromXElement<IPCDataInstruction>();
            var backBox = back.CarrierInstruction.PanelInstruction.BoardInstruction.ComponentInstruction.BoxInstruction;
            Assert.Equal("Status!=SOL_PASS", backBox.Condition);
            Assert.True(backBox.bFullName);
            // Flags left unset, such as bStatus, specHeight.Output and the inspect-result Output,
            // must come back false.
            Assert.False(backBox.bStatus);
            Assert.True(backBox.specArea.Output);
            Assert.True(backBox.specArea.bdValue);
            Assert.False(backBox.specHeight.Output);
            Assert.True(backBox.InspectResultInstruction.bHeight_v);
            Assert.False(backBox.InspectResultInstruction.Output);
        }
    }
}
