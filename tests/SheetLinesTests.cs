using SellaTia.MapControl.Demo.Forms;
using Xunit;

namespace SellaTia.MapControl.Demo.Tests
{
    public class SheetLinesTests
    {
        [Fact]
        public void NumbersTheSheetHoldingAPointAtEachScale()
        {
            // Beijing 116.4°E 39.9°N, and the standard's worked point 114°33'45"E 39°22'30"N (a sheet corner)
            string[] beijing = { "J50", "J50B001001", "J50C001002", "J50D001005", "J50E001010", "J50F002020", "J50G003039" };
            string[] corner = { "J50", "J50B001001", "J50C001001", "J50D002002", "J50E004003", "J50F008005", "J50G015010" };
            for (int scale = 0; scale < 7; scale++)
            {
                Assert.Equal(beijing[scale], SheetLines.GetNumber(scale, 39.9, 116.4));
                Assert.Equal(corner[scale], SheetLines.GetNumber(scale, 39.375, 114.5625));
            }
        }
    }
}
