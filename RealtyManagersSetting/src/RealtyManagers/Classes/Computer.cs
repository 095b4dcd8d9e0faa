/*
 * Holds per-computer values that internal Set methods fill and public getters expose. The only
 * public property setter is on NeedUpdateCheck, and SetCurs is the only other public way to change
 * state. Dates start at DateTime.MinValue and are exposed only as formatted strings. Currency
 * rates start at 1, so an amount multiplied by them stays unchanged until SetCurs is called. The
 * tariff list is rebuilt by calling TariffClear, then TariffAdd for each entry, and is read
 * through GetTariffItems and GetTariffbyID.
 */
using System;
using System.Collections.Generic;
using velvoVik.Editors;

namespace RealtyManagers.Classes
{
    public class Computer
    {
        /// <summary>
        /// These stay at DateTime.MinValue until SetComputerInfo runs; the string properties format
        /// whatever value is present, including MinValue.
        /// </summary>
        DateTime _beginDate = DateTime.MinValue;
        DateTime _endDate = DateTime.MinValue;
        Guid _guid = Guid.Empty;

        byte[] _key;
        string _number;

        bool _autoUpdateCheck;
        /// <summary>
        /// Starts true and is the only property here with a public setter.
        /// </summary>
        bool _needUpdateCheck = true;
        int _autoUpdateInterval = 1;

        string _company = string.Empty;
        string _email = string.Empty;
        string _web = string.Empty;
        string _phone = string.Empty;

        decimal _usdCurs = 1;
        decimal _eurCurs = 1;

        int _baseVersion;
        int _dataVersion;
        bool _fullVersion;

        /// <summary>
        /// Filled only through TariffAdd. No id check is made, so a duplicate id stays in the list
        /// and GetTariffbyID returns the earlier entry.
        /// </summary>
        List<Tariff> _tariff = new List<Tariff>();
        
        
        int _noticeCount;

        public string BeginDate
        {
            get { return RealtyCommon.RealtyCommonFunction.GetStringDateFromDateTime(_beginDate, true); }
        }

        public string EndDate
        {
            get { return RealtyCommon.RealtyCommonFunction.GetStringDateFromDateTime(_endDate, true); }
        }

        public Guid Guid
        {
            get { return _guid; }
        }

        public byte[] Key
        {
            get { return _key; }
        }

        public string Number
        {
            get { return _number; }
        }

        public bool AutoUpdateCheck
        {
            get { return _autoUpdateCheck; }
        }

        public bool NeedUpdateCheck
        {
            get { return _needUpdateCheck; } set { _needUpdateCheck = value; }
        }

        public int AutoUpdateInterval
        {
            get { return _autoUpdateInterval; }
        }

        public string Company
        {
            get { return _company; }
        }

        public string Email
        {
            get { return _email; }
        }

        public string Web
        {
            get { return _web; }
        }

        public string Phone
        {
            get { return _phone; }
        }

        public decimal USDCurs
        {
            get { return _usdCurs; }
        }

        public decimal EURCurs
        {
            get { return _eurCurs; }
        }

        public int BaseVersion
        {
            get { return _baseVersion; }
        }

        public int DataVersion
        {
            get { return _dataVersion; }
        }

        public bool FullVersion
        {
            get { return _fullVersion; }
        }

        public int NoticeCount
        {
            get { return _noticeCount; }
        }

        internal void SetHDDNumber(string number)
        {
            _number = number;
        }

        internal void SetGuid(Guid value)
        {
            _guid = value;
        }

        internal void SetKey(byte[] value)
        {
            _key = value;
        }

        internal void SetComputerInfo(DateTime beginDate, DateTime endDate)
        {
            _beginDate = beginDate;
            _endDate = endDate;
        }

        internal void SetBaseVersion(int baseVersion)
        {
            _baseVersion = baseVersion;
        }

        internal void SetDataVersion(int dataVersion, bool fullVersion)
        {
            _dataVersion = dataVersion;
            _fullVersion = fullVersion;
        }

        internal void SetNoticeCount(int noticeCount)
        {
            _noticeCount = noticeCount;
        }

        internal void TariffClear()
        {
            _tariff.Clear();
        }

        /// <summary>
        /// Appends without clearing. Call TariffClear first when loading a fresh set, otherwise the
        /// old entries remain.
        /// </summary>
        internal void TariffAdd(int id, string text, decimal price)
        {
            _tariff.Add(new Tariff(id, text, price));
        }

        internal void SetAutoUpdateValues(bool autoUpdateCheck, int autoUpdateInterval)
        {            
            _autoUpdateCheck = autoUpdateCheck;
            _autoUpdateInterval = autoUpdateInterval;
        }

        internal void SetAutoFillValues(string company, string email, string web, string phone)
        {
            _company = company;
            _email = email;
            _web = web;
            _phone = phone;
        }

        /// <summary>
        /// Builds a new array on each call, one DorlarenItem per tariff in list order, made from
        /// the tariff's Text and Id. An empty list gives an empty array.
        /// </summary>
        public DorlarenItem[] GetTariffItems()
        {
            DorlarenItem[] result = new DorlarenItem[_tariff.Count];
            for (int i = 0; i < _tariff.Count; i++)
                result[i] = new DorlarenItem(_tariff[i].Text, _tariff[i].Id);
            return result;
        }

        /// <summary>
        /// Linear search that calls Equals on each tariff's Id with the given object. It returns
        /// the first match, or null when nothing matches, so callers must handle null.
        /// </summary>
        public Tariff GetTariffbyID(object id)
        {
            for (int i = 0; i < _tariff.Count; i++)
            {
                if (_tariff[i].Id.Equals(id))
                    return _tariff[i];
            }
            return null;
        }

        public void SetCurs(decimal usdCurs, decimal eurCurs)
        {
            _usdCurs = usdCurs;
            _eurCurs = eurCurs;
        }
    }
}
