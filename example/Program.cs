//-- Library
using System;
using System.Threading;
using System.Windows.Forms;
//-- Application Library
using CLDefine;
using CLNetwork;

namespace CLNetworkExample
{
    //*********************************************************************
    /// <summary>
    /// 메인 프로그램의 역할: CNetwork를 생성하고 ACommInterface로 RS232 장치 0을 구동한다.
    /// 사용법: CLNetworkExample.exe Config_Main.txt [보낼 문자열...]
    /// </summary>
    //*********************************************************************
    class Program
    {
        /// <summary>
        /// Set by OnRecv and polled by the wait loop in Main. m_bRetryOver is set when the library
        /// reports DlcAckData.RetryOver, and m_bAnswered when a byte array arrives.
        /// </summary>
        static bool m_bRetryOver = false;
        static bool m_bAnswered = false;

        //-- CNetwork에서 수신된 Data를 받음.
        static int OnRecv(CCommand clCmd, CItem clData)
        {
            // The cast throws InvalidCastException if anything other than a CDataParam arrives.
            // Only the first value is inspected.
            CDataParam clParam = (CDataParam)clData;
            object objData = clParam.GetDataObj(0);

            Console.WriteLine("OnRecv: CommandMain {0}, TargetPort {1}, Data {2}", clCmd.CommandMain, clCmd.TargetPort, objData);
            // The type test runs before the enum cast, so a byte[] or any other value never
            // reaches that cast. Other DlcAckData values, such as Retry, change neither flag.
            if (objData is CDefine.DlcAckData && (CDefine.DlcAckData)objData == CDefine.DlcAckData.RetryOver)
            {
                m_bRetryOver = true;
            }
            else if (objData is byte[])
            {
                m_bAnswered = true;    //-- 장치의 응답
            }
            return 9810001;
        }

        /// <summary>
        /// Reads key strItem from the KEY_NETWORK_DEVICE section of the given file, with device
        /// index 0 formatted into the key. A missing key gives the empty default, and the Convert
        /// calls in Main reject that with a FormatException.
        /// </summary>
        static string GetDeviceItem(string strItem, string strFileName)
        {
            string strValue = "";
            CFileIO.GetProfileString(CDefine.CConfig.KEY_NETWORK_DEVICE, string.Format(strItem, 0), "", ref strValue, strFileName);
            return strValue;
        }

        static int Main(string[] args)
        {
            int nRet = 0;
            if (args.Length < 1)
            {
                Console.WriteLine("usage: CLNetworkExample.exe <Config_Main.txt> [text...]");
                return 1;
            }

            //-- 장치 0 설정
            CDataDevice clDevice = new CDataDevice();
            // Device code, port, baud rate and parity come from the file. Data bits, stop bits,
            // retry count and timeout are fixed here.
            clDevice.DeviceType = Convert.ToInt32(GetDeviceItem(CDefine.CConfig.ITEM_DEVICE_CODE, args[0]));
            clDevice.PortNo = Convert.ToInt16(GetDeviceItem(CDefine.CConfig.ITEM_NET_PORT, args[0]));
            clDevice.BaudRate = Convert.ToInt32(GetDeviceItem(CDefine.CConfig.ITEM_NET_BAUDRATE, args[0]));
            clDevice.ParityBit = Convert.ToByte(GetDeviceItem(CDefine.CConfig.ITEM_NET_PARITY, args[0]));
            clDevice.DataBit = 8;
            clDevice.StopBit = 1;
            clDevice.RetryCount = 2;
            clDevice.TimeOut = 500;

            CNetwork clNetwork = new CNetwork();

            CCommand clCmd = new CCommand();
            clCmd.DataType = CDefine.CInterface.ONRECV;
            // Registered first, so OnRecv is in place before the port is connected and any data is
            // sent.
            nRet = clNetwork.SetEventMethod(clCmd, new ACommInterface.DelegateSetMethod(OnRecv));
            Console.WriteLine("SetEventMethod: {0}", nRet);

            // This command object is reused for every later call and only CommandMain changes.
            // CommandSub therefore stays SUB_DATADEVICE, and the targets stay network 0 and the
            // configured device type.
            clCmd = new CCommand();
            clCmd.TargetNetworkId = 0;
            clCmd.TargetDeviceType = clDevice.DeviceType;

            clCmd.CommandMain = CDefine.CCommand.CODE_SET_CONFIG;
            clCmd.CommandSub = CDefine.CCommand.SUB_DATADEVICE;
            nRet = clNetwork.SetData(clCmd, clDevice);
            Console.WriteLine("SetData device: {0} (COM{1}, {2} bps)", nRet, clDevice.PortNo, clDevice.BaudRate);

            clCmd.CommandMain = CDefine.CCommand.COMM_CONNECT;
            nRet = clNetwork.SetData(clCmd, null);
            Console.WriteLine("Connect: {0}", nRet);

            clCmd.CommandMain = CDefine.CCommand.COMM_CHECKCONNECTION;
            Console.WriteLine("Status: {0}", clNetwork.GetDataInt(clCmd));

            CDataParam clParam = new CDataParam();
            // Every argument after the config file becomes one string parameter, in order. With no
            // such arguments, an empty CDataParam is sent.
            for (int i = 1; i < args.Length; i++)
            {
                clParam.AddData(args[i]);
            }
            clCmd.CommandMain = CDefine.CCommand.COMM_SENDDATA;
            nRet = clNetwork.SendData(clCmd, clParam);
            Console.WriteLine("SendData: {0}", nRet);

            //-- 장치가 응답하거나 재전송이 끝날 때까지 메시지 처리
            DateTime dtLimit = DateTime.Now.AddSeconds(10);
            // Waits only if SendData returned 9810001. It stops on RetryOver, on a byte-array
            // answer, or after 10 seconds. Application.DoEvents processes pending Windows Forms
            // messages between 10 ms sleeps, the same way the tests wait for callbacks.
            while (nRet == 9810001 && !m_bRetryOver && !m_bAnswered && DateTime.Now < dtLimit)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            // clCmd still carries COMM_SENDDATA here. The tests show SendComplete ending further
            // retries of a pending send.
            nRet = clNetwork.SendComplete(clCmd, null);
            Console.WriteLine("SendComplete: {0}", nRet);

            clCmd.CommandMain = CDefine.CCommand.COMM_DISCONNECT;
            nRet = clNetwork.SetData(clCmd, null);
            Console.WriteLine("Disconnect: {0}", nRet);

            clCmd.CommandMain = CDefine.CCommand.COMM_CHECKCONNECTION;
            Console.WriteLine("Status: {0}", clNetwork.GetDataInt(clCmd));

            // Returns 0 whatever the earlier calls returned; only the missing-argument case
            // returns 1.
            return 0;
        }
    }
}
