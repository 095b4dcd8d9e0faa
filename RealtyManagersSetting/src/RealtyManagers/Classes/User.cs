using System.Security.Cryptography;

namespace RealtyManagers.Classes
{
    /// <summary>
    /// Пользователь
    /// </summary>
    public class User
    {
        #region Поля
        
        /// <summary>
        /// Имя агента
        /// </summary>
        private string _firstName = string.Empty;

        /// <summary>
        /// Фамилия агента
        /// </summary>
        private string _lastName = string.Empty;

        /// <summary>
        /// агентство
        /// </summary>
        private string _agency = string.Empty;

        /// <summary>
        /// вебсайт
        /// </summary>
        private string _webSite = string.Empty;

        /// <summary>
        /// Необходимость сохранения пользователя
        /// </summary>
        private bool _needSaveUser;

        /// <summary>
        /// Пароль текстом
        /// </summary>
        private string _passwordString = string.Empty;

        /// <summary>
        /// Пароль
        /// </summary>
        private byte[] _password;

        /// <summary>
        /// Пользователь
        /// </summary>
        private string _login = string.Empty;

        /// <summary>
        /// Залогинен ли
        /// </summary>
        private bool _isLogined;
                
        /// <summary>
        /// Телелфоны
        /// </summary>
        private string[] _phones = null;

        /// <summary>
        /// баланс
        /// </summary>
        private decimal _balance;
        #endregion

        #region Свойства
        
        /// <summary>
        /// Необходимость сохранения пользователя
        /// </summary>
        public bool NeedSaveUser
        {
            get { return _needSaveUser;}
        }
               
        /// <summary>
        /// Пароль текстом
        /// </summary>
        public string PasswordString
        {
            get { return _passwordString; }
        }
     
        /// <summary>
        /// Пользователь
        /// </summary>
        public string Login
        {
            get { return _login; }
        }
        
        /// <summary>
        /// Пароль
        /// </summary>
        public byte[] Password
        {
            get { return _password; }
        }
        
        /// <summary>
        /// Залогинен пользователь
        /// </summary>
        public bool IsLogined
        {
            get { return _isLogined; }
        }

        /// <summary>
        /// Имя 
        /// </summary>
        public string FirstName
        {
            get { return _firstName; }
        }
        
        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName
        {
            get { return _lastName; }
        }
        
        /// <summary>
        /// Телефоны
        /// </summary>
        public string Phones
        {
            get
            {
                // A null array gives an empty string. An empty array also gives an empty string
                // through Join.
                if (_phones == null)
                    return string.Empty;
                // Adding a char to a string gives "; ", so {"111","222"} becomes "111; 222". A
                // single phone is returned without a separator.
                return string.Join(";" + ' ', _phones);
            }
        }
        
        /// <summary>
        /// Агентство
        /// </summary>
        public string Agency
        {
            get { return _agency; }
        }
        
        /// <summary>
        /// WebSite
        /// </summary>
        public string WebSite
        {
            get
            {
                return _webSite;   
            }
        }
        
        /// <summary>
        /// Баланс
        /// </summary>
        public decimal Balance
        {
            get { return _balance; }
        }
        
        /// <summary>
        /// Имеет ли информацию агента
        /// </summary>
        public bool HaveAgentInfo
        {
            get
            {
                // Any one non-empty field is enough. The web site is not counted, and an empty
                // phone array does not count.
                if (_firstName != null && _firstName != string.Empty)
                    return true;
                if (_lastName != null && _lastName != string.Empty)
                    return true;
                if (_agency != null && _agency != string.Empty)
                    return true;
                if (_phones != null && _phones.Length > 0)
                    return true;
                return false;
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Задание баланса
        /// </summary>
        /// <param name="balance">баланс</param>
        public void SetBalance(decimal balance)
        {
            // Stored without range checks; zero or negative values are kept as given.
            _balance = balance;
        }

        /// <summary>
        /// Задает данные агента
        /// </summary>
        /// <param name="firstName">Имя</param>
        /// <param name="lastName">Фамилия</param>
        /// <param name="agency">Агентство</param>
        /// <param name="phones">Телефоны</param>
        /// <param name="webSite">Сайт</param>
        public void SetAgentInfo(string firstName, string lastName ,string agency, string[ ] phones, string webSite)
        {
            // No checks: a null name, surname or agency is stored as null, and HaveAgentInfo
            // treats it as absent.
            _firstName = firstName;
            _lastName = lastName;
            _agency = agency;
            // Stores the caller's array reference, so later changes to that array show up in
            // Phones and HaveAgentInfo.
            _phones = phones;
            _webSite = webSite;
        }
        
        /// <summary>
        /// Установка информации
        /// </summary>
        /// <param name="isLogined">Залогинен</param>
        /// <param name="login">Логин</param>
        /// <param name="passwordString">Пароль текстом</param>
        /// <param name="password">Пароль</param>
        /// <param name="needSavePassword">Необходимость сохранения пользователя</param>
        public void SetUserInfo( bool isLogined, string login, string passwordString, byte[] password, bool needSavePassword )
        {
                // All five fields are replaced together on every call, so values must be passed
                // again even when only one of them changes.
                _isLogined = isLogined;
                _login = login;
                _passwordString = passwordString;
                // Stores the caller's byte array reference as is.
                _password = password;
                // The parameter named needSavePassword sets NeedSaveUser.
                _needSaveUser = needSavePassword;
        }
        
        #endregion
    }
}
