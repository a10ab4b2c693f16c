/*
 * Runs CNetwork against a pseudo serial device. The library is configured for port 3, and a
 * background thread collects every byte arriving at the far end. OnRecv records each callback's
 * command and first data object. Pump processes Windows Forms messages until a condition holds or
 * time runs out, so tests can check both the callback sequence and the exact bytes sent. Other
 * tests need no device and check refused configurations, delegate registration, and OnEvent and
 * OnRecv routing. xUnit builds a new instance per test, so lists and stream start empty.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CLDefine;
using CLNetwork;
using Xunit;

namespace CLLibrary.Tests
{
    //-- RS232 시험: stubs/의 장치 대역(socat 쌍 COM<n>/DEV<n>)을 현재 디렉터리에 띄운다.
    //-- README의 시험 명령처럼 xvfb-run 아래에서 stubs/ptyioctl.so를 LD_PRELOAD 한 채로 실행한다.
    public class CNetworkTests : IDisposable
    {
        /// <summary>
        /// Serial port number used both for the config and for the COM3 and DEV3 link names.
        /// </summary>
        const short PORT_NO = 3;

        /// <summary>
        /// Set only by StartDevice. Dispose uses it to tell whether there is a device to tear down.
        /// </summary>
        Process m_socat;
        /// <summary>
        /// Bytes read from DEV3 by the reader thread. Access is locked on the stream itself because
        /// the test thread reads it through Received.
        /// </summary>
        MemoryStream m_received = new MemoryStream();
        /// <summary>
        /// OnRecv appends to both lists once per callback, in callback order.
        /// </summary>
        List<CCommand> m_listCmd = new List<CCommand>();
        List<object> m_listData = new List<object>();

        /// <summary>
        /// Records the command and the first value of the CDataParam. The cast throws for any other
        /// CItem.
        /// </summary>
        int OnRecv(CCommand clCmd, CItem clData)
        {
            m_listCmd.Add(clCmd);
            m_listData.Add(((CDataParam)clData).GetDataObj(0));
            return 9810001;
        }

        void StartDevice()
        {
            // raw,echo=0 makes each end pass bytes unchanged with no echo, so whatever the library
            // writes to COM3 is read back exactly at DEV3.
            m_socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link=COM{0} pty,raw,echo=0,link=DEV{0}", PORT_NO)) { UseShellExecute = false });
            // Waits up to 100 × 50 ms, that is 5 seconds, for socat to create both links. If they
            // never appear, the FileStream below throws.
            for (int i = 0; i < 100 && !(File.Exists("COM" + PORT_NO) && File.Exists("DEV" + PORT_NO)); i++)
            {
                Thread.Sleep(50);
            }
            // Opened before any test sends, so the reader is already draining DEV3 when the
            // library writes.
            FileStream fsDevice = new FileStream("DEV" + PORT_NO, FileMode.Open, FileAccess.Read);
            Thread thReader = new Thread(() =>
            {
                byte[] buff = new byte[256];
                int nRead;
                try
                {
                    // Read returns 0 or throws IOException once socat is killed and the pty
                    // closes, and either ends the thread. IsBackground keeps the thread from
                    // holding the test process open.
                    while ((nRead = fsDevice.Read(buff, 0, buff.Length)) > 0)
                    {
                        lock (m_received) { m_received.Write(buff, 0, nRead); }
                    }
                }
                catch (IOException)
                {
                }
            });
            thReader.IsBackground = true;
            thReader.Start();
        }

        byte[] Received()
        {
            // Returns a copy, so callers never see a buffer that is being written.
            lock (m_received) { return m_received.ToArray(); }
        }

        public void Dispose()
        {
            if (m_socat != null)
            {
                // socat is killed and awaited before the links are deleted, and the reader thread
                // then ends on its own.
                m_socat.Kill();
                m_socat.WaitForExit();
                File.Delete("COM" + PORT_NO);
                File.Delete("DEV" + PORT_NO);
            }
        }

        /// <summary>
        /// Returns as soon as funcDone is true, or after nMilliseconds. Pump(n, () =&gt; false)
        /// simply waits n ms while callbacks can still run.
        /// </summary>
        static void Pump(int nMilliseconds, Func<bool> funcDone)
        {
            DateTime dtLimit = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < dtLimit && !funcDone())
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Registers OnRecv, then configures the device with a 100 ms timeout and the given retry
        /// count. clCmd's targets identify the device. Its CommandMain and CommandSub are
        /// overwritten with the config command, and the caller's object keeps those values
        /// afterwards.
        /// </summary>
        CNetwork SetUp(CCommand clCmd, short wdPortNo, short wdRetryCount)
        {
            CNetwork clNetwork = new CNetwork();
            clNetwork.SetEventMethod(new CCommand { DataType = CDefine.CInterface.ONRECV }, OnRecv);

            CDataDevice clDevice = new CDataDevice { PortNo = wdPortNo, BaudRate = 9600, DataBit = 8, StopBit = 1, RetryCount = wdRetryCount, TimeOut = 100 };
            clCmd.CommandMain = CDefine.CCommand.CODE_SET_CONFIG;
            clCmd.CommandSub = CDefine.CCommand.SUB_DATADEVICE;
            Assert.Equal(9810001, clNetwork.SetData(clCmd, clDevice));
            return clNetwork;
        }

        /// <summary>
        /// Builds a fresh command with only the target network and device type copied, so a test
        /// can issue any CommandMain to the same device.
        /// </summary>
        static CCommand Command(int nCommandMain, CCommand clDevice)
        {
            return new CCommand { CommandMain = nCommandMain, TargetNetworkId = clDevice.TargetNetworkId, TargetDeviceType = clDevice.TargetDeviceType };
        }

        [Fact]
        public void SessionSendsToTheDeviceAndReportsRetries()
        {
            StartDevice();
            CCommand clDevice = new CCommand { TargetNetworkId = 0, TargetDeviceType = CDefine.CDevice.CODE_AD };
            CNetwork clNetwork = SetUp(clDevice, PORT_NO, 2);

            Assert.Equal(9810001, clNetwork.SetData(Command(CDefine.CCommand.COMM_CONNECT, clDevice), null));
            // CHECKCONNECTION reports 9810001 while connected and 0 after disconnect.
            Assert.Equal(9810001, clNetwork.GetDataInt(Command(CDefine.CCommand.COMM_CHECKCONNECTION, clDevice)));

            CDataParam clParam = new CDataParam();
            clParam.AddData("W+1.234kg");
            clParam.AddData(new byte[] { 0x02, 0x41, 0x03 });
            // With RetryCount 2, the test expects three callbacks: Retry twice, then RetryOver.
            Assert.Equal(9810001, clNetwork.SendData(Command(CDefine.CCommand.COMM_SENDDATA, clDevice), clParam));

            // The 18 bytes expected at DEV3 are the 9-byte string once, followed by the 3-byte
            // array three times.
            Pump(5000, () => m_listData.Count >= 3 && Received().Length >= 18);
            Assert.Equal(new object[] { CDefine.DlcAckData.Retry, CDefine.DlcAckData.Retry, CDefine.DlcAckData.RetryOver }, m_listData.ToArray());
            // Every callback must carry CommandMain 13040007 and TargetPort 3.
            Assert.All(m_listCmd, clCmd => Assert.Equal(new[] { 13040007, PORT_NO }, new[] { clCmd.CommandMain, clCmd.TargetPort }));
            byte[] arrSent = Encoding.ASCII.GetBytes("W+1.234kg\u0002A\u0003\u0002A\u0003\u0002A\u0003");
            Assert.Equal(arrSent, Received());

            Assert.Equal(9810001, clNetwork.SetData(Command(CDefine.CCommand.COMM_DISCONNECT, clDevice), null));
            Assert.Equal(0, clNetwork.GetDataInt(Command(CDefine.CCommand.COMM_CHECKCONNECTION, clDevice)));
        }

        [Fact]
        public void SendCompleteStopsTheRetries()
        {
            StartDevice();
            CCommand clDevice = new CCommand { TargetNetworkId = 0, TargetDeviceType = CDefine.CDevice.CODE_KEYBOARD };
            CNetwork clNetwork = SetUp(clDevice, PORT_NO, 3);
            clNetwork.SetData(Command(CDefine.CCommand.COMM_CONNECT, clDevice), null);

            CDataParam clParam = new CDataParam();
            clParam.AddData("LABEL");
            // clDevice still has CommandMain CODE_SET_CONFIG from SetUp, and the send is expected
            // to be accepted anyway.
            Assert.Equal(9810001, clNetwork.SendData(clDevice, clParam));
            Pump(2000, () => m_listData.Count >= 1);
            // Called after the first Retry callback, and expected to return 0. The 500 ms that
            // follow must bring no further callback, so the device sees LABEL only twice although
            // RetryCount is 3.
            Assert.Equal(0, clNetwork.SendComplete(clDevice, null));
            Pump(500, () => false);

            Assert.Equal(new object[] { CDefine.DlcAckData.Retry }, m_listData.ToArray());
            Assert.Equal("LABELLABEL", Encoding.ASCII.GetString(Received()));
            clNetwork.SetData(Command(CDefine.CCommand.COMM_DISCONNECT, clDevice), null);
        }

        [Fact]
        public void NothingIsSentWithoutAnOpenPort()
        {
            CCommand clDevice = new CCommand { TargetNetworkId = 0, TargetDeviceType = CDefine.CDevice.CODE_AD };
            CDataParam clParam = new CDataParam();
            clParam.AddData("W+1.234kg");
            // A CNetwork that was never configured refuses the send with 0.
            Assert.Equal(0, new CNetwork().SendData(clDevice, clParam));

            // Port 97 has no device behind it, so connecting fails and every call returns 0. The
            // 300 ms wait confirms that no callback arrives.
            CNetwork clNetwork = SetUp(clDevice, 97, 1);
            Assert.Equal(0, clNetwork.SendData(clDevice, clParam));
            Assert.Equal(0, clNetwork.SetData(Command(CDefine.CCommand.COMM_CONNECT, clDevice), null));
            Assert.Equal(0, clNetwork.GetDataInt(Command(CDefine.CCommand.COMM_CHECKCONNECTION, clDevice)));
            Assert.Equal(0, clNetwork.SetData(Command(CDefine.CCommand.COMM_DISCONNECT, clDevice), null));
            Pump(300, () => false);
            Assert.Empty(m_listData);
        }

        [Fact]
        public void UnhandledDeviceOrNetworkIsRefused()
        {
            CNetwork clNetwork = new CNetwork();
            CDataDevice clDevice = new CDataDevice { PortNo = PORT_NO, TimeOut = 100 };
            CCommand clScale = new CCommand { CommandMain = CDefine.CCommand.CODE_SET_CONFIG, CommandSub = CDefine.CCommand.SUB_DATADEVICE, TargetDeviceType = CDefine.CDevice.CODE_SCALE };
            CCommand clRemote = new CCommand { CommandMain = CDefine.CCommand.CODE_SET_CONFIG, CommandSub = CDefine.CCommand.SUB_DATADEVICE, TargetDeviceType = CDefine.CDevice.CODE_AD, TargetNetworkId = 1 };

            // Only an AD device with CODE_SET_CONFIG and SUB_DATADEVICE, and TargetNetworkId left
            // at its default, is accepted. A scale device, network 1, SUB_DATABLOCK or
            // CODE_GET_CAPTION each return 0.
            Assert.Equal(0, clNetwork.SetData(clScale, clDevice));
            Assert.Equal(0, clNetwork.SetData(clRemote, clDevice));
            Assert.Equal(9810001, clNetwork.SetData(new CCommand { CommandMain = clScale.CommandMain, CommandSub = clScale.CommandSub, TargetDeviceType = CDefine.CDevice.CODE_AD }, clDevice));
            Assert.Equal(0, clNetwork.SetData(new CCommand { CommandMain = clScale.CommandMain, CommandSub = CDefine.CCommand.SUB_DATABLOCK, TargetDeviceType = CDefine.CDevice.CODE_AD }, clDevice));
            Assert.Equal(0, clNetwork.SetData(new CCommand { CommandMain = CDefine.CCommand.CODE_GET_CAPTION, CommandSub = clScale.CommandSub, TargetDeviceType = CDefine.CDevice.CODE_AD }, clDevice));
            // Neither refused target reports a connection.
            Assert.Equal(0, clNetwork.GetDataInt(Command(CDefine.CCommand.COMM_CHECKCONNECTION, clScale)));
            Assert.Equal(0, clNetwork.GetDataInt(Command(CDefine.CCommand.COMM_CHECKCONNECTION, clRemote)));
        }

        [Fact]
        public void MethodRegistrationChecksItsArguments()
        {
            CNetwork clNetwork = new CNetwork();
            ACommInterface.DelegateSetMethod delSet = OnRecv;
            ACommInterface.DelegateSetIntMethod delSetInt = (clCmd, nData) => nData;
            ACommInterface.DelegateSetStrMethod delSetStr = (clCmd, strData) => 0;
            ACommInterface.DelegateGetMethod delGet = (CCommand clCmd, ref CDataParam clData) => 0;
            ACommInterface.DelegateGetIntMethod delGetInt = clCmd => 0;
            ACommInterface.DelegateGetStrMethod delGetStr = clCmd => "";

            //-- { 등록 호출, 알 수 없는 DataType일 때의 반환값 }
            var listCall = new List<Tuple<Func<CCommand, bool, int>, int>>
            {
                Tuple.Create<Func<CCommand, bool, int>, int>((clCmd, bNull) => clNetwork.SetEventMethod(clCmd, bNull ? null : delSet), 9810001),
                Tuple.Create<Func<CCommand, bool, int>, int>((clCmd, bNull) => clNetwork.SetToPutMethod(clCmd, bNull ? null : delSet), 9810001),
                Tuple.Create<Func<CCommand, bool, int>, int>((clCmd, bNull) => clNetwork.SetToPutIntMethod(clCmd, bNull ? null : delSetInt), 0),
                Tuple.Create<Func<CCommand, bool, int>, int>((clCmd, bNull) => clNetwork.SetToPutStrMethod(clCmd, bNull ? null : delSetStr), 0),
                Tuple.Create<Func<CCommand, bool, int>, int>((clCmd, bNull) => clNetwork.SetToGetMethod(clCmd, bNull ? null : delGet), 0),
                Tuple.Create<Func<CCommand, bool, int>, int>((clCmd, bNull) => clNetwork.SetToGetIntMethod(clCmd, bNull ? null : delGetInt), 0),
                Tuple.Create<Func<CCommand, bool, int>, int>((clCmd, bNull) => clNetwork.SetToGetStrMethod(clCmd, bNull ? null : delGetStr), 0),
            };
            // Each call takes the command and a flag that swaps the delegate for null, and is
            // tried with four kinds of input.
            foreach (var call in listCall)
            {
                // Every registration returns 0 for a null command, a null delegate or DataType 0.
                Assert.Equal(0, call.Item1(null, false));
                Assert.Equal(0, call.Item1(new CCommand { DataType = CDefine.CInterface.ONRECV }, true));
                Assert.Equal(0, call.Item1(new CCommand { DataType = 0 }, false));
                // For the unknown type 16010099, SetEventMethod and SetToPutMethod return 9810001,
                // while the other five return 0.
                Assert.Equal(call.Item2, call.Item1(new CCommand { DataType = 16010099 }, false));
            }
            // None of the calls above stored a delegate.
            Assert.Null(clNetwork.AppOnRecv);
            Assert.Null(clNetwork.AppOnEvent);
            Assert.Null(clNetwork.AppSetData);
            Assert.Null(clNetwork.AppSetDataInt);
            Assert.Null(clNetwork.AppGetData);
            Assert.Null(clNetwork.AppGetDataStr);

            // A matching DataType stores the very delegate passed, as Assert.Same checks.
            Assert.Equal(9810001, clNetwork.SetToPutIntMethod(new CCommand { DataType = CDefine.CInterface.SETDATAINT }, delSetInt));
            Assert.Equal(9810001, clNetwork.SetToGetStrMethod(new CCommand { DataType = CDefine.CInterface.GETDATASTR }, delGetStr));
            Assert.Same(delSetInt, clNetwork.AppSetDataInt);
            Assert.Same(delGetStr, clNetwork.AppGetDataStr);
        }

        [Fact]
        public void OnEventReachesTheRegisteredEventMethod()
        {
            CNetwork clNetwork = new CNetwork();
            CCommand clEvent = null;
            CItem clEventData = null;
            // ONEVENT and ONRECV handlers are held separately.
            Assert.Equal(9810001, clNetwork.SetEventMethod(new CCommand { DataType = CDefine.CInterface.ONEVENT }, (clCmd, clData) => { clEvent = clCmd; clEventData = clData; return 0; }));
            Assert.Equal(9810001, clNetwork.SetEventMethod(new CCommand { DataType = CDefine.CInterface.ONRECV }, OnRecv));

            CCommand clSent = new CCommand { CommandMain = CDefine.CCommand.CODE_RECV_EVENT };
            CDataParam clParam = new CDataParam();
            clParam.AddData("KEY");
            // OnEvent hands the same command and data objects to the event handler only, and
            // returns 0.
            Assert.Equal(0, clNetwork.OnEvent(clSent, clParam));
            Assert.Same(clSent, clEvent);
            Assert.Same(clParam, clEventData);
            Assert.Empty(m_listCmd);

            // OnRecv reaches the recording handler exactly once and returns 0, although that
            // handler returns 9810001.
            Assert.Equal(0, clNetwork.OnRecv(clSent, clParam));
            Assert.Same(clSent, Assert.Single(m_listCmd));
        }
    }
}
