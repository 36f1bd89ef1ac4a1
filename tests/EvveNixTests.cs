using System.Collections.Generic;
using System.Linq;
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

            Assert.Equal(new[] { "R1-1", "R1-2" }, Names(panel.Boards.SelectMany(b => b.FailList())));
            Assert.Equal(Names(panel.Boards.SelectMany(b => b.FailList())), Names(panel.FailList()));
            var items = panel.FailListEx();
            Assert.Equal(Names(panel.FailList()), Names(items.Select(i => i.box)));
            foreach (var item in items)
            {
                Assert.Same(panel, item.panel);
                Assert.Same(panel.Boards[0], item.board);
                Assert.Same(panel.Boards[0].Components[0], item.component);
            }
        }
    }
}
