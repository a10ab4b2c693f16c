//-- Library
using System;
//-- Application Library
using CLDefine;

namespace CLDefine
{
    //*********************************************************************
    //
    /// <summary>
    /// Summary description for CDataDevice.
    /// </summary>
    //-- 장치 정보
    //*********************************************************************
    public class CDataDevice : CItem
    {
        /// <summary>
        /// Plain settable fields with no validation. The Int16 fields such as PortNo, NetworkId and
        /// DeviceIndex hold values only up to 32767.
        /// </summary>
        public int DeviceType { set; get; }
        public Int16 DeviceIndex { set; get; }
        public Int16 DeviceSubId { set; get; }
        public int CommType { set; get; }
        public Int16 PortNo { set; get; }
        public Int16 NetworkId { set; get; }
        public string Ip { set; get; }
        /// <summary>
        /// The four byte fields store serial-line settings as given. No relation to BaudRate or
        /// CommType is enforced here.
        /// </summary>
        public byte ParityBit { set; get; }
        public byte ControlBit { set; get; }
        public byte DataBit { set; get; }
        public byte StopBit { set; get; }
        public string DeviceName { set; get; }
        public int BaudRate { set; get; }
        public string LibraryName { set; get; } // 장치 통신 라이브러리
        /// <summary>
        /// Authority and UserLevel are separate from CItem's ItemAuthority and ItemLevel. Setting
        /// one pair does not change the other.
        /// </summary>
        public bool DeviceUse { set; get; }

        //-- 권한
        public int Authority { set; get; }
        public int UserLevel { set; get; }

        //-- 통신 재시도 횟수
        public Int16 RetryCount { set; get; }
        public Int16 TimeOut { set; get; }
    }
}
