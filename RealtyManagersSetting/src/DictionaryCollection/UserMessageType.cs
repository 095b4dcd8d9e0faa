/*
 * Builds a collection of user message type items. Six of them are registered with the base
 * collection through AddItems. A seventh, the Message item, is created separately and kept only in
 * its own field. As a result, code that walks the registered items sees the six types but not
 * Message, which is reachable only through its property.
 */
namespace RealtyManagers.Setting.DictionaryCollection
{
    public class UserMessageType : RealtyDictionaryCollection
    {
        private RealtyDictionaryUserMessageTypeMessage _message;
        private RealtyDictionaryUserMessageTypeObjectSale _objectSale;
        private RealtyDictionaryUserMessageNotCorrectPrice _notCorrectPrice;
        private RealtyDictionaryUserMessageTypeNotCorrectContact _notCorrectContact;
        private RealtyDictionaryUserMessageTypeNotCorrectPhoto _notCorrectPhoto;
        private RealtyDictionaryUserMessageTypeNotCorrectNotice _notCorrectNotice;
        private RealtyDictionaryUserMessageTypeAnother _another;

        public UserMessageType()
        {
            // Created before and outside the array, so it is not among the items handed to
            // AddItems; it exists for the Message property.
            _message = new RealtyDictionaryUserMessageTypeMessage();

            // Each element assigns its field and is added to the array in one step; AddItems
            // receives them in order from _objectSale to _another.
            RealtyDictionaryItem[] items = new RealtyDictionaryItem[] 
            {                
                _objectSale = new RealtyDictionaryUserMessageTypeObjectSale(),
                _notCorrectPrice = new RealtyDictionaryUserMessageNotCorrectPrice(),
                _notCorrectContact = new RealtyDictionaryUserMessageTypeNotCorrectContact(),
                _notCorrectPhoto = new RealtyDictionaryUserMessageTypeNotCorrectPhoto(),
                _notCorrectNotice = new RealtyDictionaryUserMessageTypeNotCorrectNotice(),
                _another = new RealtyDictionaryUserMessageTypeAnother()
            };

            AddItems(items);
        }

        /// <summary>
        /// Returns the item kept outside the registered set.
        /// </summary>
        public RealtyDictionaryUserMessageTypeMessage Message
        {
            get { return _message; }
        }

        public RealtyDictionaryUserMessageTypeObjectSale ObjectSale
        {
            get { return _objectSale; }
        }

        public RealtyDictionaryUserMessageNotCorrectPrice NotCorrectPrice
        {
            get { return _notCorrectPrice; }
        }

        public RealtyDictionaryUserMessageTypeNotCorrectContact NotCorrectContact
        {
            get { return _notCorrectContact; }
        }

        public RealtyDictionaryUserMessageTypeNotCorrectPhoto NotCorrectPhoto
        {
            get { return _notCorrectPhoto; }
        }

        public RealtyDictionaryUserMessageTypeNotCorrectNotice NotCorrectNotice
        {
            get { return _notCorrectNotice; }
        }

        public RealtyDictionaryUserMessageTypeAnother Another
        {
            get { return _another; }
        }
    }
}
