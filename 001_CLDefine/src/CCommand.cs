//-- Library

namespace CLDefine
{
    //*********************************************************************
    /// <summary>
    /// Summary description for CCommand.
    /// </summary>
    //-- 통신 명령 정보
    //*********************************************************************
    public class CCommand
    {
        /// <summary>
        /// CommandMain and CommandSub are plain integers with no checks here.
        /// </summary>
        public int CommandMain { set; get; }
        public int CommandSub { set; get; }
        public int CommType { set; get; }
        /// <summary>
        /// DataType selects which delegate slot the ACommInterface registration methods fill. A
        /// value below 1 makes them refuse the registration.
        /// </summary>
        public int DataType { set; get; }
        public CDefine.CVersion DataVersion { set; get; }
        public int DataCode { set; get; }
        public string DataName { set; get; }
        public int DataIndex { set; get; }

        //-- 수신 장치
        public int TargetDeviceType { set; get; }
        /// <summary>
        /// The Target fields describe the receiving device and the Sender fields the sending one.
        /// Nothing here checks that they are set.
        /// </summary>
        public int TargetDeviceId { set; get; }
        public int TargetDeviceSubId { set; get; }
        public int TargetNetworkId { set; get; }
        public string TargetIp { set; get; }
        public int TargetPort { set; get; }

        //-- 송신 장치
        public int SenderDeviceType { set; get; }
        public int SenderDeviceId { set; get; }
        public int SenderDeviceSubId { set; get; }
        public int SenderNetworkId { set; get; }
    }
}
