using System;
using System.Web;
using RealtyProxy;
using System.Web.Services;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace RealtyManagers
{
    /// <summary>
    /// Result of a data-update check. Only NeedUpdateAllData can change after construction.
    /// </summary>
    public struct RealtyReturnDataUpdateInfoValue
    {
        bool    _dataUpdateInfoState;
        bool    _needUpdateAllData;
        int     _countOfUpdateData;

        /// <summary>
        /// Argument order is state, count, then the full-update flag.
        /// </summary>
        public RealtyReturnDataUpdateInfoValue(bool noticeChangedState, int countOfUpdateData, bool needUpdateAllData)
        {
            _dataUpdateInfoState = noticeChangedState;
            _countOfUpdateData = countOfUpdateData;
            _needUpdateAllData = needUpdateAllData;
        }
        public bool DataUpdateInfoState
        {
            get{return _dataUpdateInfoState;}
        }
        public bool NeedUpdateAllData
        {
            get { return _needUpdateAllData; }
            set { _needUpdateAllData = value; }
        }
        public int CountOfUpdateData
        {
            get { return _countOfUpdateData; }
        }

    }
    /// <summary>
    /// Read-only program-update result. The default value has IsNewVersion false and null strings.
    /// </summary>
    public struct RealtyReturnProgramUpdateInfoValue
    {
        string _version;

        public string Version
        {
            get { return _version; }
        }
        string  _description;

        public string Description
        {
          get { return _description; }
        }
        bool _isNewVersion;

        public bool IsNewVersion
        {
          get { return _isNewVersion; }
        }

        public RealtyReturnProgramUpdateInfoValue(bool isNewVersion, string version, string description)
        {
            _isNewVersion   = isNewVersion;
            _version        = version;
            _description    = description;
        }
    }
    /// <summary>
    /// Registration result. The default value reads as not registered with a null Message.
    /// </summary>
    public struct RealtyReturnUserRegistartionInfo
    {
        public bool IsRegister
        {
            get { return _isRegister; }
        }
        bool        _isRegister;

        public string Message
        {
            get { return _message; }
        }
        string      _message;

        public RealtyReturnUserRegistartionInfo(bool isRegister, string message)
        {
            _isRegister = isRegister;
            _message = message;
        }

    }

}
