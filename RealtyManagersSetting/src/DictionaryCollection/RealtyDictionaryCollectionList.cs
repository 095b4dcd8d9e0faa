/*
 * Groups four dictionary objects, all created together when the list is built. Each read-only
 * property returns the same instance on every call, so every caller works with one shared object
 * per dictionary.
 */
namespace RealtyManagers.Setting.DictionaryCollection
{
    public class RealtyDictionaryCollectionList
    {
        private RealtyValuta _valuta;
        private RealtyUsersNoticeState _userNoticeState;
        private RealtyApartm _apartm;
        private UserMessageType _userMessageType;

        /// <summary>
        /// Every field is set here and never reassigned, so no property of this class returns null.
        /// </summary>
        public RealtyDictionaryCollectionList()
        {
            this._valuta = new RealtyValuta();
            this._userNoticeState = new RealtyUsersNoticeState();
            this._apartm = new RealtyApartm();
            this._userMessageType = new UserMessageType();
        }
        public RealtyValuta Valuta
        {
            get { return _valuta; }
        }
        public RealtyUsersNoticeState UserNoticeState
        {
            get { return _userNoticeState; }
        }
        public RealtyApartm Apartm
        {
            get { return _apartm; }
        }
        public UserMessageType UserMessageType
        {
            get { return _userMessageType; }
        }
    }
}
