/*
 * Checks PlacerData: CalPoint arithmetic and copying, and a CandidatePanel_Placer with a board,
 * component and box going to an XElement and back through the IPCData extensions.
 */
using System.Collections.Generic;
using System.Windows;
using IPCData;
using PlacerData;
using Xunit;

namespace IPCEngine.Tests
{
    public class PlacerDataTests
    {
        [Fact]
        public void CalPointAddsSubtractsAveragesAndCopies()
        {
            // (1,2)+(3,6) gives (4,8) and (1,2)-(3,6) gives (-2,-4); GetAvg divides the sum by the
            // count 2, giving (2,4), and the copy constructor takes those coordinates.
            var sum = new CalPoint(1, 2) + new CalPoint(3, 6);
            var difference = new CalPoint(1, 2) - new CalPoint(3, 6);
            var avg = CalPoint.GetAvg(sum, 2);
            var copy = new CalPoint(avg);

            Assert.Equal(new[] { 4.0, 8.0 }, new[] { sum.X, sum.Y });
            Assert.Equal(new[] { -2.0, -4.0 }, new[] { difference.X, difference.Y });
            Assert.Equal(new[] { 2.0, 4.0 }, new[] { avg.X, avg.Y });
            Assert.Equal(new[] { 2.0, 4.0 }, new[] { copy.X, copy.Y });
        }

        [Fact]
        public void CandidatePanelGoesToXmlAndBack()
        {
            var box = new BoxNode_Placer { Name = "R1-1", CadRect = new Rect(1, 2, 3, 4) };
            var comp = new ComponentNode_Placer { Name = "R1", CadCenter = new Point(5, 6), ConfirmStatus = eConfirmStatus_Placer.SOL_FAIL, Boxes = new List<BoxNode_Placer> { box } };
            var board = new BoardNode_Placer { BoardSequence = "1", Components = new List<ComponentNode_Placer> { comp } };
            var candidate = new CandidatePanel_Placer
            {
                LaneID = eAssignedLane.Lane2,
                Panel = new PanelNode_Placer { PanelBarcode = "P1", FullCadRect = new Rect(0, 0, 50, 40), Boards = new List<BoardNode_Placer> { board } }
            };

            // The round trip must keep the lane enum, the Rect and Point values and the confirm
            // status at every level of the nested lists.
            var back = candidate.ToXElement<CandidatePanel_Placer>().FromXElement<CandidatePanel_Placer>();

            Assert.Equal(eAssignedLane.Lane2, back.LaneID);
            Assert.Equal(new Rect(0, 0, 50, 40), back.Panel.FullCadRect);
            var backComp = back.Panel.Boards[0].Components[0];
            Assert.Equal(new Point(5, 6), backComp.CadCenter);
            Assert.Equal(eConfirmStatus_Placer.SOL_FAIL, backComp.ConfirmStatus);
            Assert.Equal(new Rect(1, 2, 3, 4), backComp.Boxes[0].CadRect);
        }
    }
}
