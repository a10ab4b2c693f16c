/*
 * Extends SerialPort with stored device settings, string, byte and char writes, and a resend
 * cycle. After each send, a Forms timer fires every TimeOut interval and resends the last payload
 * until SendComplete stops it, the port closes, or RetryCount resends have been made. Each tick
 * that runs with the port open reports Retry or RetryOver through the OnRecv delegate, and bytes
 * read from the line are reported through the same delegate. SetDeviceInfo must run before
 * ProcConnect, because it builds the port name and timer interval, and SetRecvMethod must run
 * before any retry tick, since OnRecv is invoked there without a check.
 */
using System;
using System.IO.Ports;

using CLDefine;

namespace CLNetwork
{
    class CRS232 : SerialPort
    {
        CLDefine.CDataDevice m_clDataDevice = new CLDefine.CDataDevice();

        #region RS232 Serial 
        private string m_strPortName;

        private System.Windows.Forms.Timer timerRetry;
        /// <summary>
        /// Counts the resends made for the current payload; reset when a send starts the timer or
        /// the port is closed.
        /// </summary>
        int m_nRetryCount = 0;
        object m_objRetryData;
        #endregion

        public delegate int DelegateSetMethod(CCommand clCmd, CItem clData);

        public event DelegateSetMethod OnRecv;

        #region RS232 Serial

        public CRS232()
        {
            // SerialPort raises DataReceived on a secondary thread, while timerRetry ticks on the
            // UI thread, so OnRecv is called from both.
            base.DataReceived += new SerialDataReceivedEventHandler(serialPort_DataReceived);

            timerRetry = new System.Windows.Forms.Timer();
            timerRetry.Tick += new EventHandler(timerRetry_Tick);
        }

        public int SetRecvMethod(DelegateSetMethod delegateData)
        {
            // Assignment replaces any earlier handler instead of adding one.
            OnRecv = delegateData;

            return CDefine.CReturn.SUCCESS;
        }

        public int SetDeviceInfo(CDataDevice clDeviceInfo)
        {
            m_clDataDevice = clDeviceInfo;

            // PortNo 3 gives the name COM3.
            m_strPortName = "COM" + m_clDataDevice.PortNo.ToString();

            // A Forms timer interval below 1 makes this setter throw ArgumentOutOfRangeException,
            // so TimeOut must be positive even when RetryCount is 0.
            timerRetry.Interval = m_clDataDevice.TimeOut;

            return CDefine.CReturn.SUCCESS;
        }

        private void timerRetry_Tick(object sender, EventArgs e)
        {
            CCommand clCmd = new CCommand();
            CDataParam clData = new CDataParam();
            // A closed port ends the cycle silently, with no notice sent.
            if (IsOpen == false)
            {
                timerRetry.Enabled = false;
                return;
            }

            CDefine.DlcAckData enRes;
            // With RetryCount 3, ticks one to three resend and report Retry as the count goes 1,
            // 2, 3; tick four finds 3 < 3 false, stops the timer and reports RetryOver.
            if (m_nRetryCount < m_clDataDevice.RetryCount)
            {
                ProcSendRetryData();
                m_nRetryCount = m_nRetryCount + 1;
                enRes = CDefine.DlcAckData.Retry;
            }
            else
            {
                timerRetry.Enabled = false;
                enRes = CDefine.DlcAckData.RetryOver;
            }

            clCmd.TargetPort = m_clDataDevice.PortNo;
            clCmd.CommandMain = CDefine.CCommand.COMM_NOTIFY;

            clData.AddData(enRes);

            OnRecv(clCmd, clData);

        }

        public int ProcConnect()
        {
            int nRes = 0;

            try
            {
                // Before SetDeviceInfo the name is null, which passes this test; assigning null to
                // PortName then throws ArgumentNullException and the catch returns 0.
                if (m_strPortName != "")
                {
                    if (this.IsOpen == true)
                    {
                        // SerialPort refuses a new PortName while open, so an open port is closed
                        // first.
                        ProcDisconnect();
                    }
                    this.PortName = m_strPortName;
                    this.BaudRate = m_clDataDevice.BaudRate;
                    this.DataBits = m_clDataDevice.DataBit;
                    // ParityBit and StopBit are cast straight to the enums, so their numbers must
                    // match the Parity and StopBits numbering; the setter rejects StopBits.None.
                    this.Parity = (Parity)m_clDataDevice.ParityBit;
                    this.StopBits = (StopBits)m_clDataDevice.StopBit;

                    this.Open();

                    if (this.IsOpen == true)
                    {
                        timerRetry.Enabled = false;
                        nRes = CDefine.CReturn.SUCCESS;
                    }
                }
            }
            catch (Exception e)
            {
                // Open failures such as a missing or busy port are swallowed; the caller sees only
                // 0.
                e.Message.ToString();
            }
            return nRes;
        }

        public int ProcDisconnect()
        {
            int nRes = 0;
            try
            {
                if (this.IsOpen == true)
                {
                    // The timer is not stopped here; its next tick sees the port closed and
                    // disables itself.
                    m_nRetryCount = 0;
                    this.Close();

                    if (this.IsOpen == false)
                    {
                        nRes = CDefine.CReturn.SUCCESS;
                    }
                }
            }
            catch (Exception e)
            {
                e.Message.ToString();
            }
            return nRes;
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
        /// <summary>
        /// Changes only the stored TimeOut; timerRetry.Interval keeps the value set by
        /// SetDeviceInfo.
        /// </summary>
        public int SetTimeOut(short wdTimeOut)
        {
            int nRes = 0;
            m_clDataDevice.TimeOut = wdTimeOut;

            return nRes;
        }

        public int SendComplete()
        {
            int nRes = 0;

            timerRetry.Enabled = false;

            return nRes;
        }

        public int ProcSendData(object objData)
        {
            int nRes = 0;
            try
            {
                if (this.IsOpen)
                {
                    if (objData is string)
                    {
                        ProcWrite((string)objData);
                    }
                    else if (objData is byte[])
                    {
                        ProcWrite((byte[])objData, 0, ((byte[])objData).Length);
                    }
                    else if (objData is char[])
                    {
                        ProcWrite((char[])objData, 0, ((char[])objData).Length);
                    }

                    // RetryCount 0 means no resend. The count is reset only when the timer was
                    // off, so a resend coming back through this method keeps the running count,
                    // and a new send during the wait replaces the payload without restarting it.
                    if (m_clDataDevice.RetryCount > 0)
                    {
                        if (timerRetry.Enabled == false)
                        {
                            m_nRetryCount = 0;

                            timerRetry.Enabled = true;
                        }
                        m_objRetryData = objData;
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

        private void ProcWrite(string strData)
        {
            this.Write(strData);
        }

        private void ProcWrite(byte[] buffer, int offset, int count)
        {
            this.Write(buffer, offset, count);
        }

        private void ProcWrite(char[] buffer, int offset, int count)
        {
            this.Write(buffer, offset, count);
        }

        private int ProcSendRetryData()
        {
            int nRes = 0;
            try
            {
                if (this.IsOpen)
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

        #region Thread Function
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Reads only the bytes buffered at this moment, so one device message may arrive
                // as several OnRecv calls.
                byte[] buff = new byte[base.BytesToRead];
                base.Read(buff, 0, buff.Length);

                CCommand clCmd = new CCommand();
                CDataParam clParam = new CDataParam();

                clCmd.TargetPort = m_clDataDevice.PortNo;

                clParam.AddData(buff);

                OnRecv(clCmd, clParam);

            }
            catch (Exception err)
            {
                err.Message.ToString();
            }
        }

        
        #endregion
        #endregion
    }
}
