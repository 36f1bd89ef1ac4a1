/*
 * Checks which box statuses a PrinterCenterData InspectedPanel counts as failures and which as
 * warnings, over one component holding six boxes named after their status.
 */
using System.Linq;
using PrinterCenterData;
using Xunit;

namespace IPCEngine.Tests
{
    public class PrinterCenterDataTests
    {
        [Fact]
        public void FailListCountsWarningsOnlyWhenAskedAndWarningListOnlyWarnings()
        {
            var comp = new Component { Name = "R1" };
            foreach (var status in new[] { eOverallStatus.SOL_BRIDGE, eOverallStatus.SOL_AREAWARNING, eOverallStatus.SOL_VOLUMEWARNING,
                eOverallStatus.SOL_WARNING, eOverallStatus.SOL_PASS, eOverallStatus.SOL_NOT_TEST })
            {
                comp.Boxes.Add(new Box { FullName = status.ToString(), Status = status });
            }
            var board = new Board { BoardSequence = "1" };
            board.Components.Add(comp);
            var panel = new InspectedPanel { Panel = new Panel() };
            panel.Panel.Boards.Add(board);

            Assert.Equal(new[] { "SOL_BRIDGE" }, panel.FailList().Select(b => b.FullName));
            // With the flag, area and volume warnings join the bridge but plain SOL_WARNING does
            // not; WarningList holds only those two, in box order.
            Assert.Equal(new[] { "SOL_BRIDGE", "SOL_AREAWARNING", "SOL_VOLUMEWARNING" }, panel.FailList(true).Select(b => b.FullName));
            Assert.Equal(new[] { "SOL_AREAWARNING", "SOL_VOLUMEWARNING" }, panel.WarningList().Select(b => b.FullName));
        }
    }
}
