/*
 * Checks the event path from AxCVVideoEventMulticaster to AxCVVideo's public events without
 * creating the COM control, by calling the multicaster's sink methods directly.
 */
using System;
using AxCVClientControlLib;
using CVClientControlLib;
using Xunit;

public class AxCVVideoTests
{
    [Fact]
    public void ControlEventsReachAxCVVideoHandlersThroughTheMulticaster()
    {
        using (var video = new AxCVVideo())
        {
            // Built by hand, because CreateSink advises on the control's connection point and no
            // control exists here.
            var multicaster = new AxCVVideoEventMulticaster(video);
            object mouseUpSender = null;
            _ICVVideoEvents_OnMouseUpEvent mouseUp = null;
            _ICVVideoEvents_OnFailedConnectionEvent failed = null;
            _ICVVideoEvents_OnMouseMoveEvent move = null;
            _ICVVideoEvents_OnExportProgressEvent progress = null;
            var connected = 0;
            var mouseDown = 0;
            video.OnMouseUp += (s, e) => { mouseUpSender = s; mouseUp = e; };
            video.OnFailedConnection += (s, e) => failed = e;
            video.OnMouseMove += (s, e) => move = e;
            video.OnExportProgress += (s, e) => progress = e;
            video.OnConnected += (s, e) => connected++;
            // Attached but never raised, so the count of 0 shows that none of the other calls
            // reach this handler.
            video.OnMouseDown += (s, e) => mouseDown++;

            multicaster.OnMouseUp(MouseButtons.CVV_MB_RIGHT);
            multicaster.OnFailedConnection(1007);
            // A negative and a large coordinate check that x and y arrive unchanged and are not
            // swapped.
            multicaster.OnMouseMove(-5, 32767);
            multicaster.OnExportProgress(3, new DateTime(2020, 1, 2, 3, 4, 5));
            multicaster.OnConnected();
            // No handler for these: raising them must not throw.
            multicaster.OnLostConnection();
            multicaster.OnMouseDblClk(MouseButtons.CVV_MB_LEFT);

            // The multicaster passes the host itself as the sender.
            Assert.Same(video, mouseUpSender);
            Assert.Equal(MouseButtons.CVV_MB_RIGHT, mouseUp.button);
            Assert.Equal(1007, failed.reason);
            Assert.Equal(-5, move.x);
            Assert.Equal(32767, move.y);
            Assert.Equal(3u, progress.exportId);
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), progress.pos);
            Assert.Equal(1, connected);
            Assert.Equal(0, mouseDown);
        }
    }
}
