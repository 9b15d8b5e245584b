/*
 * Draws network diagrams for small households of desktops and checks the bitmaps: one fixed size
 * for each room layout, visible changes when names or diagram texts are blanked, and a notebook
 * case without wireless.
 */
using System;
using System.Drawing;
using System.IO;
using NetworkPlanner.BusinessLogic;
using Xunit;

namespace NetworkPlanner.Tests
{
    public class DiagramTests
    {
        // rooms[i] is the room of computer i+1, a desktop; computer 1 has the broadband Ethernet modem.
        static Solution Household(params int[] rooms)
        {
            Solution solution = new Solution();
            solution.ProductInfoConfigFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProductInfo_Config.xml");
            solution.NumberComputers = rooms.Length;
            for (int i = 0; i < rooms.Length; i++)
            {
                // A room is added only when the room number rises, so rooms must be in ascending
                // order: {1, 2, 2} adds Room 1 and Room 2 once each.
                if (i == 0 || rooms[i] > rooms[i - 1])
                    solution.AddRoom("Room " + rooms[i], false);
                solution.GetComputer(i + 1).Name = "PC " + (i + 1);
                solution.GetComputer(i + 1).RoomID = rooms[i];
            }
            solution.GetComputer(1).Modem = ModemType.BroadBandEthernet;
            // Ten diagram labels; two of them carry a {0} placeholder.
            solution.SetDiagramText("Internet", "Modem", "Uses {0}", "Shares the Internet, uses {0}", "Ethernet", "wireless",
                "power line", "phone line", "Ethernet and power line", "Ethernet and phone line");
            return solution;
        }

        // As the detail page does after the solutions page has generated the options.
        static Bitmap Diagram(Solution solution, int choice)
        {
            // Callers generate the options first, as each test does; every call selects the choice
            // again and rebuilds the shopping list before drawing.
            solution.SelectTopology(choice);
            solution.GenerateShoppingList();
            Bitmap bitmap;
            solution.GenerateDiagram(out bitmap);
            return bitmap;
        }

        static bool Differ(Bitmap a, Bitmap b)
        {
            // Pixels of b are read at a's coordinates, so b must be at least as large as a; the
            // first mismatch ends the scan.
            for (int x = 0; x < a.Width; x++)
                for (int y = 0; y < a.Height; y++)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return true;
            return false;
        }

        [Theory]
        [InlineData(new[] { 1, 1, 1 })] // one room
        [InlineData(new[] { 1, 1, 2 })] // two rooms side by side
        [InlineData(new[] { 1, 2, 2 })] // one room behind the other
        [InlineData(new[] { 1, 2, 3 })] // three rooms
        public void DiagramIsDrawnForEachRoomLayout(int[] rooms)
        {
            Solution solution = Household(rooms);
            solution.GenerateOptions();

            // Every layout gives the same 626 × 200 bitmap, and drawing leaves choice 1 selected.
            Assert.Equal(new Size(626, 200), Diagram(solution, 1).Size);
            Assert.Equal(1, solution.SelectedTopology);
        }

        [Fact]
        public void NamesAndDiagramTextsAreDrawn()
        {
            Solution solution = Household(1, 1);
            solution.GenerateOptions();
            Bitmap named = Diagram(solution, 1);
            // Blanking both names must change the picture, and blanking all ten texts afterwards
            // must change it again.
            solution.GetComputer(1).Name = solution.GetComputer(2).Name = "";
            Bitmap unnamed = Diagram(solution, 1);
            solution.SetDiagramText("", "", "", "", "", "", "", "", "", "");

            Assert.True(Differ(named, unnamed));
            Assert.True(Differ(unnamed, Diagram(solution, 1)));
        }

        [Fact]
        public void PhoneLineToANotebookIsDrawn()
        {
            Solution solution = Household(1, 2);
            solution.GetComputer(2).IsDesktop = false;
            // With wireless ruled out and a notebook in the second room, the test checks the first
            // option's config string and still draws option 2.
            solution.WirelessSuitable = false;
            solution.GenerateOptions();

            Assert.Equal("iH", solution.GetBestConfigString(1));
            Assert.NotNull(Diagram(solution, 2));
        }
    }
}
