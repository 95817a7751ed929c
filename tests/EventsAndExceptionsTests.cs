/*
 * Checks that an info-string event hands its handler the type, text and values the raiser passed,
 * and that a DeviceCommunicationException is caught as an IOException carrying its constructor's
 * code.
 */
using System;
using System.IO;
using Xunit;

namespace torneTec.HostCoreServer.Tests
{
    /// <summary>
    /// Device events reach their handlers, and device failures are caught as the callers expect.
    /// </summary>
    public class EventsAndExceptionsTests
    {
        [Fact]
        public void InfoEventHandsTheHandlerWhatTheRaiserGave()
        {
            DeviceMessageValues values = new DeviceMessageValues(1, 2, 3, 4, 5, new byte[] { 6 });
            RapidProInfoStringEventArgs received = null;
            // The handler keeps its arguments so the asserts can inspect what arrived.
            EventHandler<RapidProInfoStringEventArgs> onInfoStringMessage = (sender, e) => received = e;

            onInfoStringMessage(this, new RapidProInfoStringEventArgs(RapidProInfoStringType.Warning, "module reset", values));

            Assert.Equal(RapidProInfoStringType.Warning, received.MessageType);
            Assert.Equal("module reset", received.InfoMessage);
            // Equality covers only the five numbers, so the byte check below shows the low-level
            // data arrived too.
            Assert.Equal(values, received.MessageValues);
            Assert.Equal(new byte[] { 6 }, received.MessageValues.GetLowLevelData());
        }

        [Fact]
        public void DeviceCommunicationExceptionIsCaughtAsIOExceptionWithItsHResult()
        {
            IOException caught = null;
            try
            {
                throw new DeviceCommunicationException("device lost", 0x1234);
            }
            catch (IOException e)
            {
                caught = e;
            }

            Assert.IsType<DeviceCommunicationException>(caught);
            // The second constructor argument surfaces as HResult.
            Assert.Equal(0x1234, caught.HResult);
        }
    }
}
