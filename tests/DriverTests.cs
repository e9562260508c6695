/*
 * Checks that the ETUDriver COM object sends its data events to every attached handler and stops
 * calling a handler once it is removed. The test moves the real mouse cursor and expects fixations
 * to be reported at the cursor position: moving the cursor must end the current fixation and start
 * a new one at the new position.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ETUDriver;
using Xunit;

namespace Gazillion.Tests
{
    public class DriverTests
    {
        /// <summary>
        /// Each event hands over its record as a ref int. Pinning that int and casting its address
        /// reads the whole SiETUDFixation that starts there, so the record is copied out before the
        /// handler returns.
        /// </summary>
        private static unsafe SiETUDFixation Read(ref int data)
        {
            fixed (int* first = &data)
            {
                return *(SiETUDFixation*)first;
            }
        }

        [Fact]
        public void DataEventsReachEachHandlerUntilItIsRemoved()
        {
            CoETUDriver driver = (CoETUDriver)Microsoft.VisualBasic.Interaction.CreateObject("ETUDriver.CoETUDriver");
            var one = new List<SiETUDFixation>();
            var two = new List<SiETUDFixation>();
            IETUDriverEvents_OnDataEventEventHandler first = (EiETUDGazeEvent id, ref int data, ref int result) => one.Add(Read(ref data));
            IETUDriverEvents_OnDataEventEventHandler second = (EiETUDGazeEvent id, ref int data, ref int result) => two.Add(Read(ref data));
            driver.OnDataEvent += first;
            driver.OnDataEvent += second;

            Cursor.Position = new Point(200, 150);
            driver.startTracking();
            Portal.WaitFor(() => one.Count > 1 && two.Count > 1);
            Assert.Equal(EiETUDGazeEvent.geFixationStart, one[0].Type);
            Assert.Equal(EiETUDGazeEvent.geFixationUpdate, two[1].Type);
            Assert.Equal(new PointF(200, 150), new PointF(two[0].X, two[0].Y));

            driver.OnDataEvent -= first;
            int seen = one.Count;
            Cursor.Position = new Point(400, 300);
            Portal.WaitFor(() => two.Last().Type == EiETUDGazeEvent.geFixationStart);
            driver.stopTracking();

            Assert.Equal(seen, one.Count);
            // The end of the first fixation is expected directly before the new start, so it sits
            // second from last and still holds the old position.
            SiETUDFixation ended = two[two.Count - 2];
            Assert.Equal(EiETUDGazeEvent.geFixationEnd, ended.Type);
            Assert.Equal(new PointF(200, 150), new PointF(ended.X, ended.Y));
            Assert.True(ended.Duration >= 100);
            Assert.Equal(new PointF(400, 300), new PointF(two.Last().X, two.Last().Y));
            Assert.Equal(ended.Number + 1, two.Last().Number);
        }
    }
}
