/*
 * Holds two TCP client paths. Static routines connect, send a fixed ASCII text and read the reply
 * with the socket's Begin/End calls, coordinating through static ManualResetEvents and a static
 * response string shared by every instance. The instance path starts with ProcConnect, which
 * connects a blocking socket and starts a thread that reads lines and raises OnRecv. ProcSendData
 * then writes and arms a Forms timer that resends the last payload until RetryCount resends are
 * made or a received line ends the cycle. ProcConnect must succeed before ProcSendData, and both
 * the reader thread and the timer tick write m_nRetryCount.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using CLDefine;

namespace CLNetwork
{
    class CTCPIP
    {
        #region TCP/IP Client Test

        /// <summary>
        /// Replaced by the argument of ProcConnect; its RetryCount and TimeOut drive resending.
        /// </summary>
        CLDefine.CDataDevice m_clDataDevice = new CLDefine.CDataDevice();

        private const int port = 11000;

        bool m_clientLoop = true;

        /// <summary>
        /// One stream serves both directions: the reader thread reads lines through m_stmReader,
        /// while ProcSendData writes through m_stmWriter, or directly for byte arrays.
        /// </summary>
        NetworkStream m_Nts; // Network Stream object for IO
        StreamReader m_stmReader; // Stream reader
        StreamWriter m_stmWriter; // Stream writer

        Socket m_clientSocket;
        IPAddress m_hostIPAddress;
        IPEndPoint m_serverEndPoint;

        /// <summary>
        /// Created as a foreground thread, which by default keeps the process alive while it waits
        /// in ReadLine.
        /// </summary>
        Thread m_startClient;

        private System.Windows.Forms.Timer timerRetry;
        int m_nRetryCount = 0;
        object m_objRetryData;

        int m_Port;
        string m_IP;

        public delegate int DelegateSetMethod(CCommand clCmd, CItem clData);

        public event DelegateSetMethod OnRecv;

        public CTCPIP()
        {
            timerRetry = new System.Windows.Forms.Timer();
            timerRetry.Tick += new EventHandler(timerRetry_Tick);
        }

        #region Async Client

        // ManualResetEvent instances signal completion.
        public static ManualResetEvent allDone = new ManualResetEvent(false);
        /// <summary>
        /// Static, so shared across all instances and calls; the callbacks Set them, and this class
        /// has no Reset for them.
        /// </summary>
        private static ManualResetEvent connectDone = new ManualResetEvent(false);
        private static ManualResetEvent sendDone = new ManualResetEvent(false);
        private static ManualResetEvent receiveDone = new ManualResetEvent(false);

        // The response from the remote device.	
        private static String response = String.Empty;

        /// <summary>
        /// Runs the whole exchange on the calling thread: connect, send a fixed text, wait for the
        /// send, read until the peer closes, print the reply and shut the socket down. Any
        /// exception is printed rather than thrown.
        /// </summary>
        private static void StartClient(String host, int port)
        {
            // Connect to a remote device.
            try
            {
                IPAddress ip = IPAddress.Parse(host);
                IPEndPoint serverEndPoint = new IPEndPoint(ip, port);

                // Create a TCP/IP socket.
                Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // Connect to the remote endpoint.
                client.BeginConnect(serverEndPoint, new AsyncCallback(ConnectCallback), client);
                Send(client, "This is a test<EOF>");
                sendDone.WaitOne();

                // Receive the response from the remote device.
                Receive(client);
                // Blocks until ReceiveCallback reads zero bytes, which happens only when the
                // remote side stops sending and closes its half.
                receiveDone.WaitOne();

                // Write the response to the console.
                Console.WriteLine("Response received : {0}", response);

                // Release the socket.
                client.Shutdown(SocketShutdown.Both);
                client.Close();

            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        private static void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;

                // Complete the connection.
                client.EndConnect(ar);

                Console.WriteLine("Socket connected to {0}", client.RemoteEndPoint.ToString());

                // Signal that the connection has been made.
                connectDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        private static void Receive(Socket client)
        {
            try
            {
                // Create the state object.
                StateObject state = new StateObject();
                // The state object carries the socket and a 256-byte buffer from one callback to
                // the next.
                state.workSocket = client;

                // Begin receiving the data from the remote device.
                client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        private static void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the client socket 
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket client = state.workSocket;

                // Read data from the remote device.
                int bytesRead = client.EndReceive(ar);

                // Each non-empty read is appended and another receive is started; a zero-byte read
                // ends the chain. A 600-byte reply may come as 256, 256 and 88 bytes, then 0.
                if (bytesRead > 0)
                {
                    // There might be more data, so store the data received so far.
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));

                    // Get the rest of the data.
                    client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);
                }
                else
                {
                    // All the data has arrived; put it in response.
                    if (state.sb.Length > 1)
                    {
                        // Reached only when at least two characters were gathered; a shorter reply
                        // leaves response unchanged.
                        response = state.sb.ToString();
                    }
                    // Signal that all bytes have been received.
                    receiveDone.Set();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// ASCII encoding turns any character above 127 into '?'.
        /// </summary>
        private static void Send(Socket client, String data)
        {
            // Convert the string data to byte data using ASCII encoding.
            byte[] byteData = Encoding.ASCII.GetBytes(data);

            // Begin sending the data to the remote device.
            client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
        }

        private static void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket client = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.
                int bytesSent = client.EndSend(ar);
                Console.WriteLine("Sent {0} bytes to server.", bytesSent);

                // Signal that all bytes have been sent.
                sendDone.Set();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        #endregion

        #region Async Connect
        //####################################
        //Client - Method to get data before connecting
        //####################################
        public static void Connect_Callback(IAsyncResult ar)
        {
            allDone.Set();
            Socket client = (Socket)ar.AsyncState;
            client.EndConnect(ar);//Since we didn't do a BeginReceive BeginSend Call End* to prevent the memory leak
        }

        public static void BeginConnect(string host, int port)
        {
            // Connect to a remote device.
            IPAddress ip = IPAddress.Parse(host);
            IPEndPoint serverEndPoint = new IPEndPoint(ip, port);

            //Create a TCP/IP  socket.
            Socket clientSocket = new Socket(serverEndPoint.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                // Each pass resets allDone, starts a connect and waits for Connect_Callback; the
                // loop has no exit except an exception reaching the catch below.
                while (true)
                {
                    allDone.Reset();
                    Console.WriteLine("Establishing Connection");
                    clientSocket.BeginConnect(serverEndPoint, new AsyncCallback(Connect_Callback), clientSocket);
                    allDone.WaitOne();
                }
            }
            catch (Exception err)
            {
                Console.WriteLine(err.ToString());
            }
        }
        #endregion

        /// <summary>
        /// Stores the settings, connects synchronously and starts the reader thread. Returns
        /// SUCCESS only when all of that succeeds, and 0 when Ip is empty, PortNo is 0 or any step
        /// inside the try throws.
        /// </summary>
        public int ProcConnect(CDataDevice clDeviceInfo)
        {
            int nRes = 0;

            m_clDataDevice = clDeviceInfo;
            // Set outside the try, so a TimeOut below 1 throws ArgumentOutOfRangeException to the
            // caller instead of returning 0.
            timerRetry.Interval = m_clDataDevice.TimeOut;

            m_IP = m_clDataDevice.Ip;
            m_Port = m_clDataDevice.PortNo;

            // A null Ip passes this test; IPAddress.Parse then throws and the catch returns 0.
            if ((m_IP != "") && (m_Port != 0))
            {
                try
                {
                    m_clientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                    // Connect to a remote device.
                    m_hostIPAddress = IPAddress.Parse(m_IP);
                    m_serverEndPoint = new IPEndPoint(m_hostIPAddress, m_Port);

                    // Blocks the calling thread until the connection is made or fails.
                    m_clientSocket.Connect(m_serverEndPoint);

                    m_Nts = new NetworkStream(m_clientSocket);
                    // StreamReader and StreamWriter default to UTF-8, so string data is sent and
                    // read as UTF-8 rather than ASCII.
                    m_stmReader = new StreamReader(m_Nts);
                    m_stmWriter = new StreamWriter(m_Nts);

                    m_startClient = new Thread(Client_DataReceived);
                    m_startClient.Start();
                }
                catch
                {
                    return nRes;
                }
                nRes = CDefine.CReturn.SUCCESS;
            }
            return nRes;
        }

        #region Thread Function

        public void Client_DataReceived()
        {
            // m_clientLoop is not cleared in this class, so the loop ends only through the returns
            // below.
            while (m_clientLoop)
            {
                if (m_Nts.CanRead)
                {
                    string stmFromTcp;
                    try
                    {
                        // ReadLine blocks until a \n, \r or \r\n and drops the terminator; it
                        // returns null once the peer has closed the connection.
                        stmFromTcp = m_stmReader.ReadLine();
                    }
                    catch (IOException)
                    {
                        return; // 상대가 연결을 끊음
                    }

                    if (stmFromTcp == null) return;

                    // Empty lines are dropped without a notice or any change to the retry count.
                    if (stmFromTcp.Length > 0)
                    {
                        CCommand clCmd = new CCommand();
                        CDataParam clParam = new CDataParam();

                        clCmd.TargetPort = m_clDataDevice.PortNo;

                        clParam.AddData(stmFromTcp);

                        // Runs on this reader thread, not the UI thread; OnRecv needs a subscriber
                        // before the first line arrives, since it is invoked without a null check.
                        OnRecv(clCmd, clParam);
                        m_nRetryCount = m_clDataDevice.RetryCount; // 타이머는 UI 스레드의 다음 Tick에서 멈춘다
                    }
                }
            }
        }
        #endregion

        private void timerRetry_Tick(object sender, EventArgs e)
        {
            // Counts like CRS232 but raises no notice: RetryCount 2 gives resends on ticks one and
            // two and a stop on tick three.
            if (m_nRetryCount < m_clDataDevice.RetryCount)
            {
                ProcSendRetryData();
                m_nRetryCount = m_nRetryCount + 1;
            }
            else
            {
                timerRetry.Enabled = false;
            }
        }

        public int GetRetryCount()
        {
            int nRes = 0;
            nRes = m_clDataDevice.RetryCount;

            return nRes;
        }
        public int SetRetryCount(short wdCount)
        {
            int nRes = 0;
            m_clDataDevice.RetryCount = wdCount;

            return nRes;
        }
        public int SetTimeOut(short wdTimeOut)
        {
            int nRes = 0;
            m_clDataDevice.TimeOut = wdTimeOut;

            return nRes;
        }

        /// <summary>
        /// Before a successful ProcConnect, m_clientSocket is null; the resulting exception is
        /// caught and 0 is returned.
        /// </summary>
        public int ProcSendData(object objData)
        {
            int nRes = 0;
            try
            {
                if (m_clientSocket.Connected)
                {
                    if (objData is string)
                    {
                        m_stmWriter.Write((string)objData);
                        m_stmWriter.Flush();
                    }
                    else if (objData is char[])
                    {
                        m_stmWriter.Write((char[])objData, 0, ((char[])objData).Length);
                        m_stmWriter.Flush();
                    }
                    else if (objData is byte[])
                    {
                        // Byte arrays go straight to the stream; strings are flushed after each
                        // write, so both kinds leave in call order.
                        m_Nts.Write((byte[])objData, 0, ((byte[])objData).Length);
                    }
                    // Unlike CRS232, the timer is enabled on every send. The count is reset only
                    // if the timer was off, so resends coming back here keep counting, and a new
                    // send replaces the payload without restarting the count.
                    if (m_clDataDevice.RetryCount > 0)
                    {
                        if (timerRetry.Enabled == false)
                        {
                            m_nRetryCount = 0;
                        }
                        m_objRetryData = objData;

                        timerRetry.Enabled = true;
                    }

                    nRes = CDefine.CReturn.SUCCESS;
                }
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return nRes;
        }

        private int ProcSendRetryData()
        {
            int nRes = 0;
            try
            {
                // The resend goes back through ProcSendData, which sees the timer running and
                // leaves the count alone.
                if (m_clientSocket.Connected)
                {
                    ProcSendData(m_objRetryData);
                    nRes = CDefine.CReturn.SUCCESS;
                }
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return nRes;
        }
        #endregion
    }
}
