using System;
using System.Linq;
using System.Windows.Forms;
using CytaNo.Pathplanning;
using CytaNoCMDEngineV3;
using Xunit;

namespace CytaNo.Tests
{
    /// <summary>The path planning window, opened from the main window as Main builds it, on the robot link.</summary>
    public class PathplanningTests
    {
        readonly RobotPeer robot = RobotPeer.Shared;

        static MouseEventArgs At(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        [Fact]
        public void DrawnRoute_IsSentOneSegmentPerAcknowledgement_ThenTheRobotIsReset()
        {
            robot.Link();
            // The (virtual) pointer stays off the picture, so only the test's own moves draw.
            Program.Run(() => Cursor.Position = new System.Drawing.Point(0, 0));
            Program.Raise(Program.Field<Button>("btnPathplanning"), "OnClick", EventArgs.Empty);
            PathplanningWindow window = Application.OpenForms.OfType<PathplanningWindow>().Single();
            try
            {
                // Sampling every move: up, right, straight back (a 180 degree turn), then the release point.
                Program.Run(() => Program.Field<ComboBox>(window, "comboBox1").SelectedIndex = 0);
                PictureBox picture = Program.Field<PictureBox>(window, "pictureBox1");
                Program.Raise(picture, "OnMouseDown", At(100, 200));
                foreach (MouseEventArgs move in new[] { At(100, 150), At(100, 100), At(150, 100), At(100, 100) })
                    Program.Raise(picture, "OnMouseMove", move);
                Program.Raise(picture, "OnMouseUp", At(100, 100));
                Assert.Equal("4", Program.Field<Label>(window, "labcount").Text);

                robot.Clear();
                Program.Raise(Program.Field<Button>(window, "btn_StartPathPainning"), "OnClick", EventArgs.Empty);
                Assert.True(robot.Got("START_COMMAND_PLACEHOLDER"));
                foreach (string segment in new[] { "FF A0 00 32 FF", "FF A0 5A 32 FF", "FF A1 B4 32 FF", "FF A0 B4 00 FF" })
                {
                    robot.Send(0xFF, 0xA8, 0x00, 0x00, 0xFF);
                    Assert.True(robot.Got(segment), segment);
                }
                // Once the last segment is run (acknowledged), unless Repeat is ticked, the robot is reset.
                Assert.False(robot.Got("RESET_COMMAND_PLACEHOLDER"));
                robot.Send(0xFF, 0xA8, 0x00, 0x00, 0xFF);
                Assert.True(robot.Got("RESET_COMMAND_PLACEHOLDER"));

                robot.Clear();
                Program.Raise(Program.Field<Button>(window, "btn_Reset"), "OnClick", EventArgs.Empty);
                Assert.True(robot.Got("RESET_COMMAND_PLACEHOLDER"));
                Assert.Empty(Program.Field<System.Collections.Generic.List<int>>(window, "AngleOffset"));
                // One window at a time.
                Assert.Same(window, PathplanningWindow.CreateInstance());
            }
            finally
            {
                Program.Run(window.Close);
            }
            // Closing unsubscribes it from the robot's acknowledgements.
            Assert.Null(Program.Field<object>("Setpathpainningcallbackvalue"));
        }
    }
}
