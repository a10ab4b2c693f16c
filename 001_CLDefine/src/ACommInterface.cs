//-- Library
//-- COption Library
//-- Application Library
using CLDefine;

namespace CLDefine
{
    //*********************************************************************
    /// <summary>
    /// Summary description for ACommInterface.
    /// </summary>
    //*********************************************************************
    public abstract class ACommInterface
    {
        //--
        //-- 통신에 사용하기 위한 델리게이트 메소드 정의

        /// <summary>
        /// 통신 시스템에서 통신과 관련된 메소드를 설정하기 위한 메소드
        /// </summary>
        /// <param name="clCmd"></param>
        /// <param name="clData"></param>
        /// <returns></returns>
        public delegate int DelegateSetMethod(CCommand clCmd, CItem clData);

        /// <summary>
        /// 통신 시스템에서 통신과 관련된 메소드를 설정하기 위한 메소드
        /// </summary>
        /// <param name="clCmd"></param>
        /// <param name="nData"></param>
        /// <returns></returns>
        public delegate int DelegateSetIntMethod(CCommand clCmd, int nData);

        /// <summary>
        /// 통신 시스템에서 통신과 관련된 메소드를 설정하기 위한 메소드
        /// </summary>
        /// <param name="clCmd"></param>
        /// <param name="strData"></param>
        /// <returns></returns>
        public delegate int DelegateSetStrMethod(CCommand clCmd, string strData);

        /// <summary>
        /// 통신 시스템에서 통신과 관련된 메소드를 설정하기 위한 메소드
        /// </summary>
        /// <param name="clCmd"></param>
        /// <param name="clData"></param>
        /// <returns></returns>
        public delegate int DelegateGetMethod(CCommand clCmd, ref CDataParam clData);

        /// <summary>
        /// 통신 시스템에서 통신과 관련된 메소드를 설정하기 위한 메소드
        /// </summary>
        /// <param name="clCmd"></param>
        /// <returns></returns>
        public delegate int DelegateGetIntMethod(CCommand clCmd);

        /// <summary>
        /// 통신 시스템에서 통신과 관련된 메소드를 설정하기 위한 메소드
        /// </summary>
        /// <param name="clCmd"></param>
        /// <returns></returns>
        public delegate string DelegateGetStrMethod(CCommand clCmd);

        //--
        //-- 통신 시스템에서 통신과 관련된 메소드를 설정하기 위한 메소드
        public DelegateSetMethod AppInitLibrary = null;
        public DelegateSetMethod AppDestroyLibrary = null;
        public DelegateSetMethod AppReloadLibrary = null;
        public DelegateSetMethod AppSendData = null;
        public DelegateSetMethod AppSendComplete = null;
        public DelegateSetMethod AppSetData = null;
        public DelegateSetIntMethod AppSetDataInt = null;
        public DelegateSetStrMethod AppSetDataStr = null;
        public DelegateSetMethod AppOnRecv = null;
        public DelegateSetMethod AppOnEvent = null;
        public DelegateGetMethod AppGetData = null;
        public DelegateGetIntMethod AppGetDataInt = null;
        public DelegateGetStrMethod AppGetDataStr = null;

        public abstract int OnRecv(CCommand clCmd, CItem clData);
        public abstract int OnEvent(CCommand clCmd, CItem clData);
        public abstract int SendData(CCommand clCmd, CItem clData);
        public abstract int SendComplete(CCommand clCmd, CItem clData);
        public abstract int GetData(CCommand clCmd, ref CDataParam clData);
        public abstract int GetDataInt(CCommand clCmd);
        public abstract string GetDataStr(CCommand clCmd);
        public abstract int SetData(CCommand clCmd, CItem clData);
        public abstract int SetDataInt(CCommand clCmd, int nData);
        public abstract int SetDataStr(CCommand clCmd, string strData);
        public abstract int InitLibrary();
        public abstract int ReloadLibrary();
        public abstract int DestroyLibrary();

        //-- 이벤트 메소드를 등록한다
        public int SetEventMethod(CCommand clCmd, DelegateSetMethod delegateData)
        {
            // 0 is the value returned when registration is refused: a null command, a null
            // delegate, or a DataType below 1.
            int nRetValue = 0;

            if (clCmd == null || delegateData == null)
            {
                return nRetValue;
            }

            if (clCmd.DataType < 1)
            {
                return nRetValue;
            }

            // DataType chooses the slot. Here the delegate is combined with +=, so the event slots
            // can hold several handlers. Registering the same handler twice makes it run twice.
            switch (clCmd.DataType)
            {
                case CDefine.CInterface.ONRECV: //-- 메소드 타입 onRecv
                    this.AppOnRecv += delegateData;
                    break;
                case CDefine.CInterface.ONEVENT: //-- 메소드 타입 onEvent
                    this.AppOnEvent += delegateData;
                    break;
                default:
                    break;
            }

            // Once both guards pass, this returns SUCCESS even if DataType matched neither event
            // case and nothing was stored.
            return CDefine.CReturn.SUCCESS;
        }

        //-- 메소드를 등록한다
        public int SetToPutMethod(CCommand clCmd, DelegateSetMethod delegateData)
        {
            // Same guards as SetEventMethod. The difference is that a matching case replaces any
            // delegate already in the slot instead of adding to it.
            int nRetValue = 0;

            if (clCmd == null || delegateData == null)
            {
                return nRetValue;
            }

            if (clCmd.DataType < 1)
            {
                return nRetValue;
            }

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.INITLIBRARY: //-- 메소드 타입 InitLibrary
                    // Plain assignment means only the last delegate registered for this DataType
                    // is kept.
                    this.AppInitLibrary = delegateData;
                    break;
                case CDefine.CInterface.DESTROYLIBRARY: //-- 메소드 타입 DestroyLibrary
                    this.AppDestroyLibrary = delegateData;
                    break;
                case CDefine.CInterface.RELOADLIBRARY: //-- 메소드 타입 ReloadLibrary
                    this.AppReloadLibrary = delegateData;
                    break;
                case CDefine.CInterface.SENDDATA: //-- 메소드 타입 SendData
                    this.AppSendData = delegateData;
                    break;
                case CDefine.CInterface.SENDCOMPLETE: //-- 메소드 타입 SendComplete
                    this.AppSendComplete = delegateData;
                    break;
                case CDefine.CInterface.SETDATA: //-- 메소드 타입 SetData
                    this.AppSetData = delegateData;
                    break;
                default:
                    break;
            }

            // Like SetEventMethod, this returns SUCCESS after the guards even if no case matched.
            // A caller cannot use the result to tell whether a slot was filled.
            return CDefine.CReturn.SUCCESS;
        }

        //-- 메소드를 등록한다
        public int SetToPutIntMethod(CCommand clCmd, DelegateSetIntMethod delegateData)
        {
            // The typed registrars below return SUCCESS only when DataType matches their single
            // case, and 0 otherwise.
            int nRetValue = 0;

            if (clCmd == null || delegateData == null)
            {
                return nRetValue;
            }

            if (clCmd.DataType < 1)
            {
                return nRetValue;
            }

            switch (clCmd.DataType)
            {
                case CDefine.CInterface.SETDATAINT: //-- 메소드 타입 SetDataInt
                    this.AppSetDataInt = delegateData;
                    // Only SETDATAINT fills AppSetDataInt. Any other DataType leaves the slot
                    // unchanged and the method returns 0.
                    nRetValue = CDefine.CReturn.SUCCESS;
                    break;
                default:
                    break;
            }

            return nRetValue;
        }

        //-- 메소드를 등록한다
        public int SetToPutStrMethod(CCommand clCmd, DelegateSetStrMethod delegateData)
        {
            int nRetValue = 0;

            if (clCmd == null || delegateData == null)
            {
                return nRetValue;
            }

            if (clCmd.DataType < 1)
            {
                return nRetValue;
            }

            switch (clCmd.DataType)
            {
                // Only SETDATASTR fills AppSetDataStr. The previous delegate is overwritten.
                case CDefine.CInterface.SETDATASTR: //-- 메소드 타입 SetDataStr
                    this.AppSetDataStr = delegateData;
                    nRetValue = CDefine.CReturn.SUCCESS;
                    break;
                default:
                    break;
            }

            return nRetValue;
        }

        //-- 메소드를 등록한다
        public int SetToGetMethod(CCommand clCmd, DelegateGetMethod delegateData)
        {
            int nRetValue = 0;

            if (clCmd == null || delegateData == null)
            {
                return nRetValue;
            }

            if (clCmd.DataType < 1)
            {
                return nRetValue;
            }

            switch (clCmd.DataType)
            {
                // GetData delegates take a ref CDataParam, so the registered method can fill or
                // replace the caller's parameter object.
                case CDefine.CInterface.GETDATA: //-- 메소드 타입 GetData
                    this.AppGetData = delegateData;
                    nRetValue = CDefine.CReturn.SUCCESS;
                    break;
                default:
                    break;
            }

            return nRetValue;
        }

        //-- 메소드를 등록한다
        public int SetToGetIntMethod(CCommand clCmd, DelegateGetIntMethod delegateData)
        {
            int nRetValue = 0;

            if (clCmd == null || delegateData == null)
            {
                return nRetValue;
            }

            if (clCmd.DataType < 1)
            {
                return nRetValue;
            }

            switch (clCmd.DataType)
            {
                // Only GETDATAINT fills AppGetDataInt. A mismatched DataType returns 0 and stores
                // nothing.
                case CDefine.CInterface.GETDATAINT: //-- 메소드 타입 GetDataInt
                    this.AppGetDataInt = delegateData;
                    nRetValue = CDefine.CReturn.SUCCESS;
                    break;
                default:
                    break;
            }

            return nRetValue;
        }

        //-- 메소드를 등록한다
        public int SetToGetStrMethod(CCommand clCmd, DelegateGetStrMethod delegateData)
        {
            int nRetValue = 0;

            if (clCmd == null || delegateData == null)
            {
                return nRetValue;
            }

            if (clCmd.DataType < 1)
            {
                return nRetValue;
            }

            switch (clCmd.DataType)
            {
                // Only GETDATASTR fills AppGetDataStr, replacing any earlier delegate.
                case CDefine.CInterface.GETDATASTR: //-- 메소드 타입 GetDataStr
                    this.AppGetDataStr = delegateData;
                    nRetValue = CDefine.CReturn.SUCCESS;
                    break;
                default:
                    break;
            }

            return nRetValue;
        }
    }
};
