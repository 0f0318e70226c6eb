/*
 * Tests MarsDataSend's four calls against two proxies. With LCTServerProxyStandIn, a written value
 * can be read back. RecordingProxy captures the last request and then either answers it on a
 * worker thread through the request's CompleteCallback, refuses it, or never answers. These tests
 * fix the fields each request carries and check that missing data sends nothing. They also check
 * that a refused send returns without waiting, that silence costs the whole wait, and that any bad
 * reply field fails both a write and a read.
 */
using System.Diagnostics;
using System.Threading.Tasks;
using LCT.Utils.Models;
using Nova.IO.Port;
using Nova.LCT.Message.Client;
using Nova.Message.Common;
using Xunit;

namespace LCT.DataManager.TGDataManager.Tests
{
    public class MarsDataSendTests
    {
        /// <summary>
        /// SenderIndex 3, PortIndex 1 and ScanBdIndex 258 come back as DesAddr, PortAddr and
        /// ScanBoardAddr in AssertRequest, and since 258 does not fit in a byte, that check would
        /// catch a narrowing.
        /// </summary>
        private static readonly ScanBoardPositionNew Position = new ScanBoardPositionNew { SelectedPortName = "COM1", SenderIndex = 3, PortIndex = 1, ScanBdIndex = 258 };

        /// <summary>
        /// A caller's proxy: records the request it is handed, then answers, refuses or stays silent.
        /// </summary>
        private class RecordingProxy : ILCTServerBaseProxy
        {
            /// <summary>
            /// Makes both Send methods return false, and no reply is ever completed.
            /// </summary>
            public bool Refuse;
            /// <summary>
            /// Accepts the request by returning true but never completes it, so the caller can only
            /// time out.
            /// </summary>
            public bool Silent;
            /// <summary>
            /// These four values are copied onto the request just before the callback, and
            /// ReplyData is copied only for reads.
            /// </summary>
            public PackageResults PackResult = PackageResults.ok;
            public CommResults CommResult = CommResults.OK;
            public byte AckCode;
            public byte[] ReplyData;
            public PackageBase Request;
            public int Requests;

            public bool SendRequestWriteData(PackageRequestWriteData request) => Handle(request);

            public bool SendRequestReadData(PackageRequestReadData request) => Handle(request);

            /// <summary>
            /// The answer is set and the callback raised on a thread-pool task, so the result
            /// arrives through the callback after Handle has already returned, never in its return
            /// value.
            /// </summary>
            private bool Handle(PackageBase request)
            {
                Request = request;
                Requests++;
                if (!Refuse && !Silent)
                {
                    Task.Run(() =>
                    {
                        request.PackResult = PackResult;
                        request.CommResult = CommResult;
                        request.AckCode = AckCode;
                        // Writes keep the Data they were sent with, which is why the request-field
                        // test can assert the caller's array is the same object.
                        if (request is PackageRequestReadData)
                        {
                            request.Data = ReplyData;
                        }
                        request.CompleteCallback(this, new CompletePackageRequestEventArgs(request));
                    });
                }
                return !Refuse;
            }
        }

        [Fact]
        public void ScannerWriteIsReadBack()
        {
            var proxy = new LCTServerProxyStandIn("COM1");

            Assert.True(MarsDataSend.SendCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", new byte[] { 0x64 }));
            Assert.Equal(new byte[] { 0x64 }, MarsDataSend.ReceiveCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", AddressMappingScanner.Scanner_Brightness_length));
        }

        [Fact]
        public void SenderWriteIsReadBack()
        {
            var proxy = new LCTServerProxyStandIn("COM1");

            Assert.True(MarsDataSend.SendCommandBySender(proxy, Position, AddressMappingSender.Sender_HDRModeAddr, "HDR", new byte[] { 0x01 }));
            Assert.Equal(new byte[] { 0x01 }, MarsDataSend.ReceiveCommandBySender(proxy, Position, AddressMappingSender.Sender_HDRModeAddr, "HDR", AddressMappingSender.Sender_HDRModeAddr_Len));
        }

        [Fact]
        public void ScannerAndSenderAtOnePositionKeepSeparateBytes()
        {
            var proxy = new LCTServerProxyStandIn("COM1");
            // The same address value is used for both paths, and the reads return 0xAA and 0x55
            // respectively, so scanner and sender bytes stay apart for one position and address.
            uint addr = AddressMappingSender.Sender_MasterModeAddr;

            Assert.True(MarsDataSend.SendCommandByScanner(proxy, Position, addr, "scanner", new byte[] { 0xAA }, 1000, 3));
            Assert.True(MarsDataSend.SendCommandBySender(proxy, Position, addr, "sender", new byte[] { 0x55 }, 1000, 3));

            Assert.Equal(new byte[] { 0xAA }, MarsDataSend.ReceiveCommandByScanner(proxy, Position, addr, "scanner", 1, 1000, 5));
            Assert.Equal(new byte[] { 0x55 }, MarsDataSend.ReceiveCommandBySender(proxy, Position, addr, "sender", 1, 1000, 3));
        }

        /// <summary>
        /// Null and empty data are both refused before any request reaches the proxy, so Requests
        /// stays 0.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData(new byte[0])]
        public void WriteOfNoDataReturnsFalseAndSendsNothing(byte[] data)
        {
            var proxy = new RecordingProxy();

            Assert.False(MarsDataSend.SendCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", data));
            Assert.False(MarsDataSend.SendCommandBySender(proxy, Position, AddressMappingSender.Sender_HDRModeAddr, "HDR", data, 100, 2));
            Assert.Equal(0, proxy.Requests);
        }

        [Fact]
        public void RequestCarriesPositionAddressAndDeviceType()
        {
            var proxy = new RecordingProxy { ReplyData = new byte[] { 0 } };
            byte[] data = { 0x01, 0x02 };

            MarsDataSend.SendCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_DynamicGapCobAddr, "写", data, 100, 2);
            AssertRequest(proxy.Request, 1, "写");
            // The write request holds the caller's array itself, not a copy.
            Assert.Same(data, proxy.Request.Data);

            MarsDataSend.ReceiveCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_DynamicGapCobAddr, "读", 2, 100, 2);
            AssertRequest(proxy.Request, 1, "读");
            Assert.Equal(2, proxy.Request.Length);

            // Same address and position through the sender path, where only DeviceType changes: 1
            // for scanner calls and 0 for sender calls.
            MarsDataSend.SendCommandBySender(proxy, Position, AddressMappingScanner.Scanner_DynamicGapCobAddr, "写", data, 100, 2);
            AssertRequest(proxy.Request, 0, "写");

            MarsDataSend.ReceiveCommandBySender(proxy, Position, AddressMappingScanner.Scanner_DynamicGapCobAddr, "读", 2, 100, 2);
            AssertRequest(proxy.Request, 0, "读");
        }

        /// <summary>
        /// SrcAddr is 254 on every request, the address is split into 0x0200 and 0x043E (the halves
        /// of 0x0200043E), and Timeout and Tag are whatever the caller passed.
        /// </summary>
        private static void AssertRequest(PackageBase request, byte deviceType, string tag)
        {
            Assert.Equal("COM1", request.PortName);
            Assert.Equal(254, request.SrcAddr);
            Assert.Equal(3, request.DesAddr);
            Assert.Equal(deviceType, request.DeviceType);
            Assert.Equal(1, request.PortAddr);
            Assert.Equal(258, request.ScanBoardAddr);
            Assert.Equal(0x0200, request.HighAddr);
            Assert.Equal(0x043E, request.LowAddr);
            Assert.Equal(100, request.Timeout);
            Assert.Equal(tag, request.Tag);
        }

        [Fact]
        public void RefusedSendReturnsAtOnce()
        {
            var proxy = new RecordingProxy { Refuse = true };
            var watch = Stopwatch.StartNew();

            Assert.False(MarsDataSend.SendCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", new byte[] { 1 }, 1000, 3));
            Assert.Null(MarsDataSend.ReceiveCommandBySender(proxy, Position, AddressMappingSender.Sender_HDRModeAddr, "HDR", 1, 1000, 3));
            // A timeout of 1000 with a count of 3 would take seconds if waited out, so finishing
            // under 1000 ms shows that a refused send ends the call at once.
            Assert.True(watch.ElapsedMilliseconds < 1000, watch.ElapsedMilliseconds + " ms");
        }

        [Fact]
        public void NoReplyReturnsOnceTheWholeWaitHasPassed()
        {
            var proxy = new RecordingProxy { Silent = true };

            var watch = Stopwatch.StartNew();
            Assert.False(MarsDataSend.SendCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", new byte[] { 1 }, 100, 2));
            // Timeout 100 and count 2 make about 200 ms of waiting, and the 180 threshold leaves
            // room for timer resolution.
            Assert.True(watch.ElapsedMilliseconds >= 180, watch.ElapsedMilliseconds + " ms");

            watch.Restart();
            Assert.Null(MarsDataSend.ReceiveCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", 1, 100, 2));
            Assert.True(watch.ElapsedMilliseconds >= 180, watch.ElapsedMilliseconds + " ms");
        }

        [Theory]
        [InlineData(1, 0, 0)]
        [InlineData(0, 1, 0)]
        [InlineData(0, 0, 1)]
        public void BadReplyFailsAWriteAndARead(int packResult, int commResult, byte ackCode)
        {
            // Each row sets a different one of the three reply fields to 1, and the read still
            // returns null even though ReplyData holds 0x7F, so the data of a flagged reply is not
            // used.
            var proxy = new RecordingProxy { PackResult = (PackageResults)packResult, CommResult = (CommResults)commResult, AckCode = ackCode, ReplyData = new byte[] { 0x7F } };

            Assert.False(MarsDataSend.SendCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", new byte[] { 1 }, 1000, 3));
            Assert.Null(MarsDataSend.ReceiveCommandByScanner(proxy, Position, AddressMappingScanner.Scanner_Brightness, "亮度", 1, 1000, 3));
        }
    }
}
