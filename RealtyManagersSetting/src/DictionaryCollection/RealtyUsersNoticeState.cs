/*
 * Holds the eleven notice-state dictionary items as one collection. The constructor creates each
 * item, keeps it in a typed field and passes all of them together to AddItems of the base
 * RealtyDictionaryCollection. Callers can then work with the collection as a whole or pick a
 * single state by property, and both routes lead to the same object. Nothing changes the fields
 * after construction, because every property is read-only.
 */
namespace RealtyManagers.Setting.DictionaryCollection
{
    public class RealtyUsersNoticeState : RealtyDictionaryCollection
    {
        #region Элементы

        /// <summary>
        /// Eleven fields, one per state; each is written once, inside the array initializer of the
        /// constructor.
        /// </summary>
        private RealtyDictionaryUsersNoticeStateCancel _cancel;        
        private RealtyDictionaryUsersNoticeStateCreate _create;
        private RealtyDictionaryUsersNoticeStateAddButNotProcessed _addButNotProcessed;
        private RealtyDictionaryUsersNoticeStateInProcess _inProcess;
        private RealtyDictionaryUsersNoticeStateProcessed _processed;
        private RealtyDictionaryUsersNoticeStateSendToSet _sendToSet;
        private RealtyDictionaryUsersNoticeStateBlock _block;
        private RealtyDictionaryUsersNoticeStateSendButBlock _sendButBlock;        
        private RealtyDictionaryUsersNoticeStateDelete _delete;
        private RealtyDictionaryUsersNoticeStateInBase _inBase;
        private RealtyDictionaryUsersNoticeStateInBaseByAnotherSource _inBaseByAnotherSource;        

        #endregion

        public RealtyUsersNoticeState()
        {
            // The assignment inside each element stores the item in its field and places it in the
            // array at the same time. The array order, starting with _cancel and ending with
            // _inBaseByAnotherSource, is the order handed to AddItems. Adding a new state needs a
            // field, an element here and a property, or the item will be missing from either the
            // collection or the typed access.
            RealtyDictionaryItem[] items = new RealtyDictionaryItem[] 
            {
                _cancel = new RealtyDictionaryUsersNoticeStateCancel(),                
                _create = new RealtyDictionaryUsersNoticeStateCreate(),
                _addButNotProcessed = new RealtyDictionaryUsersNoticeStateAddButNotProcessed(),
                _inProcess = new RealtyDictionaryUsersNoticeStateInProcess(),
                _processed = new RealtyDictionaryUsersNoticeStateProcessed(),
                _sendToSet = new RealtyDictionaryUsersNoticeStateSendToSet(),
                _block = new RealtyDictionaryUsersNoticeStateBlock(),
                _sendButBlock = new RealtyDictionaryUsersNoticeStateSendButBlock(),                
                _delete = new RealtyDictionaryUsersNoticeStateDelete(),
                _inBase = new RealtyDictionaryUsersNoticeStateInBase(),
                _inBaseByAnotherSource = new RealtyDictionaryUsersNoticeStateInBaseByAnotherSource()
            };

            // Called after all fields are set, so the collection holds exactly the states the
            // properties return.
            AddItems(items);
        }

        #region Свойства

        public RealtyDictionaryUsersNoticeStateCancel Cancel
        {
            get { return _cancel; }
        }        
                
        public RealtyDictionaryUsersNoticeStateCreate Create
        {
            get { return _create; }
        }

        public RealtyDictionaryUsersNoticeStateAddButNotProcessed AddButNotProcessed
        {
            get { return _addButNotProcessed; }
        }

        public RealtyDictionaryUsersNoticeStateInProcess InProcess
        {
            get { return _inProcess; }
        }

        public RealtyDictionaryUsersNoticeStateProcessed Processed
        {
            get { return _processed; }
        }

        public RealtyDictionaryUsersNoticeStateSendToSet SendToSet
        {
            get { return _sendToSet; }
        }

        public RealtyDictionaryUsersNoticeStateBlock Block
        {
            get { return _block; }
        }

        public RealtyDictionaryUsersNoticeStateSendButBlock SendButBlock
        {
            get { return _sendButBlock; }
        }        

        public RealtyDictionaryUsersNoticeStateDelete Delete
        {
            get { return _delete; }
        }

        public RealtyDictionaryUsersNoticeStateInBase InBase
        {
            get { return _inBase; }
        }

        public RealtyDictionaryUsersNoticeStateInBaseByAnotherSource InBaseByAnotherSource
        {
            get { return _inBaseByAnotherSource; }
        }

        #endregion
    }
}
