/*
 * Routes the generic command calls of ACommInterface to a single CRS232 serial port, choosing by
 * CommandMain, CommandSub, TargetNetworkId and TargetDeviceType. Only NETWORK_ID_LOCAL with the
 * printer, keyboard or AD device codes reaches the port; every other combination returns 0 without
 * acting. The port is created only by SetData with CODE_SET_CONFIG and SUB_DATADEVICE, so that
 * call must come before any connect, send, completion or connection check, all of which do nothing
 * while m_serial is null. That same call wires the port's callback to OnRecv, so bytes read from
 * the line and the port's retry notices both come back through OnRecv to AppOnRecv.
 */
using System;

using CLDefine;

namespace CLNetwork
{
    public class CNetwork : ACommInterface
    {
        /// <summary>
        /// Null until the first device configuration; afterwards the same port object is kept and
        /// reconfigured, never replaced.
        /// </summary>
        private CRS232 m_serial;


        /// 생성자  
        public CNetwork()
        {
        }

        #region ACommInterface override Method

        /// Module로부터 수신된 Data를 받음.
        public override int OnRecv(CCommand clCmd, CItem clData)
        {
            int nRes = 0;
            // This is also the target of the port's receive delegate, so it runs on whatever
            // thread raised the port event; the result is 0 whatever AppOnRecv does.
            AppOnRecv(clCmd, clData);
            return nRes;
        }

        /// 직접 수신설정한 Event를 받음.
        public override int OnEvent(CCommand clCmd, CItem clData)
        {
            int nRes = 0;
            AppOnEvent(clCmd, clData);
            return nRes;
        }

        /// 외부로 보낼 Data를 Device에 따라 Type 변환하여 보냄.
        public override int SendData(CCommand clCmd, CItem clData)
        {
            int nRes = 0;
            string strData = "";
            // A clData that is not a CDataParam makes this cast throw InvalidCastException before
            // any routing happens.
            CDataParam clDataParam = (CDataParam)clData;

            int i;
            // Only the local network id is handled; any other id skips the send and returns 0.
            switch (clCmd.TargetNetworkId)
            {
                case CDefine.NETWORK_ID_LOCAL:
                    switch (clCmd.TargetDeviceType)
                    {
                        case CDefine.CDevice.CODE_PRINTER:
                        case CDefine.CDevice.CODE_KEYBOARD:
                        case CDefine.CDevice.CODE_AD:
                            #region  RS232
                            if (m_serial != null)
                            {
                                // Items are written in index order and nRes keeps only the last
                                // written item's result; items that are neither byte[] nor string
                                // are skipped. For items [byte[], int, string] the first and third
                                // are sent and the third's result is returned; an empty list
                                // returns 0.
                                for (i = 0; i < clDataParam.GetDataCount(); i++)
                                {
                                    if (clDataParam.GetDataObj(i) is byte[])
                                    {
                                        nRes = m_serial.ProcSendData((byte[])clDataParam.GetDataObj(i));
                                    }
                                    else if (clDataParam.GetDataObj(i) is string)
                                    {
                                        strData = (string)clDataParam.GetDataObj(i);
                                        nRes = m_serial.ProcSendData(strData);
                                    }
                                }
                            }
                            #endregion
                            break;
                    }
                    break;
            }
            return nRes;
        }

        /// 외부로 보낼 Data를 Device에 따라 Type 변환하여 보냄 완료.
        public override int SendComplete(CCommand clCmd, CItem clData)
        {
            int nRes = 0;
            if (m_serial != null)
            {
                // Stops the port's retry timer so the last payload is not resent; the result is 0
                // even when no port exists.
                m_serial.SendComplete();
            }
            return nRes;
            
        }

        /// 해당 ID의 Listem에게 Data를 요청.
        public override int GetData(CCommand clCmd, ref CDataParam clData)
        {
            // Leaves clData untouched and reports 0.
            int nRes = 0;
            return nRes;
        }

        /// 해당 ID의 Listem에게 Data를 요청.
        public override int GetDataInt(CCommand clCmd)
        {
            int nRes = 0;

            switch (clCmd.CommandMain)
            {
                case CDefine.CCommand.COMM_CHECKCONNECTION:
                    switch (clCmd.TargetNetworkId)
                    {
                        case CDefine.NETWORK_ID_LOCAL:
                            switch (clCmd.TargetDeviceType)
                            {
                                case CDefine.CDevice.CODE_PRINTER:
                                case CDefine.CDevice.CODE_KEYBOARD:
                                case CDefine.CDevice.CODE_AD:
                                    #region RS232
                                    if (m_serial != null)
                                    {
                                        // SUCCESS only for an open port; a closed port and an
                                        // unconfigured one both give 0, so callers cannot tell
                                        // them apart from this value.
                                        if (m_serial.IsOpen)
                                        {
                                            nRes = CDefine.CReturn.SUCCESS;
                                        }
                                        else
                                        {
                                            nRes = 0;
                                        }
                                    }
                                    #endregion
                                    break;
                            }
                            break;
                    }
                    break;
            }
            return nRes;
        }

        /// 해당 ID의 Listem에게 Data를 요청.
        public override string GetDataStr(CCommand clCmd)
        {
            string strRes = "";

            return strRes;
        }

        /// 해당 ID의 Listem에게 Data를 설정.
        public override int SetData(CCommand clCmd, CItem clData)
        {
            int nRes = 0;
            switch (clCmd.CommandMain)
            {
                case CDefine.CCommand.COMM_CONNECT:
                    switch (clCmd.TargetNetworkId)
                    {
                        case CDefine.NETWORK_ID_LOCAL:
                            switch (clCmd.TargetDeviceType)
                            {
                                case CDefine.CDevice.CODE_PRINTER:
                                case CDefine.CDevice.CODE_KEYBOARD:
                                case CDefine.CDevice.CODE_AD:
                                    #region RS232
                                    if (m_serial != null)
                                    {
                                        // Opens, or closes and reopens, the port with the settings
                                        // stored by the last configuration.
                                        nRes = m_serial.ProcConnect();
                                    }
                                    #endregion
                                    break;
                            }
                            break;
                    }
                    break;
                case CDefine.CCommand.COMM_DISCONNECT:
                    switch (clCmd.TargetNetworkId)
                    {
                        case CDefine.NETWORK_ID_LOCAL:
                            switch (clCmd.TargetDeviceType)
                            {
                                case CDefine.CDevice.CODE_PRINTER:
                                case CDefine.CDevice.CODE_KEYBOARD:
                                case CDefine.CDevice.CODE_AD:
                                    #region RS232
                                    if (m_serial != null)
                                    {
                                        nRes = m_serial.ProcDisconnect();
                                    }
                                    #endregion
                                    break;
                            }
                            break;
                    }
                    break;
                case CDefine.CCommand.CODE_SET_CONFIG:
                    switch (clCmd.CommandSub)
                    {
                        case CDefine.CCommand.SUB_DATADEVICE:
                            switch (clCmd.TargetNetworkId)
                            {
                                case CDefine.NETWORK_ID_LOCAL:
                                    switch (clCmd.TargetDeviceType)
                                    {
                                        case CDefine.CDevice.CODE_PRINTER:
                                        case CDefine.CDevice.CODE_KEYBOARD:
                                        case CDefine.CDevice.CODE_AD:
                                            #region RS232
                                            // Created once; later configurations reuse this
                                            // object, so changed settings take effect at the next
                                            // COMM_CONNECT, which closes and reopens the port.
                                            if (m_serial == null)
                                            {
                                                m_serial = new CRS232();
                                            }
                                            // clData must be a CDataDevice here or the cast
                                            // throws; nRes carries this call's result, not that of
                                            // SetRecvMethod.
                                            nRes = m_serial.SetDeviceInfo((CDataDevice)clData); 
                                            // SetRecvMethod assigns rather than adds, so repeated
                                            // configuration leaves exactly one handler.
                                            m_serial.SetRecvMethod(new CRS232.DelegateSetMethod(OnRecv));
                                            #endregion
                                            break;
                                    }
                                    break;
                            }
                            break;
                    }
                    break;
            }
            return nRes;
        }

        /// 해당 ID의 Listem에게 Data를 설정.
        public override int SetDataInt(CCommand clCmd, int nData)
        {
            // No-op; returns 0.
            int nRes = 0;
            return nRes;
        }

        /// 해당 ID의 Listem에게 Data를 설정.
        public override int SetDataStr(CCommand clCmd, string strData)
        {
            // No-op; returns 0.
            int nRes = 0;
            return nRes;
        }

        /// 초기화 과정.
        public override int InitLibrary()
        {
            // Nothing is set up here; the port is created later by SetData.
            int nRes = 0;
            return nRes;
        }

        /// 재정의된 설정을 Loading.
        public override int ReloadLibrary()
        {
            int nRes = 0;
            return nRes;
        }

        /// 종료과정.
        public override int DestroyLibrary()
        {
            // Returns 0 without touching m_serial, so the port stays in whatever open or closed
            // state the last command left it.
            int nRes = 0;
            return nRes;
        }

        #endregion
    }
}
