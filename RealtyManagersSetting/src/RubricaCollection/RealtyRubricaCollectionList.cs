/*
 * Creates three objects in its constructor from the disposed-object, grid-column and dictionary
 * collections it receives, and exposes each through a get-only property; no code in the class
 * reassigns the fields afterwards.
 */
using RealtyManagers.Setting.DictionaryCollection;
using RealtyManagers.Setting.DisposedObjectCollection;
using RealtyManagers.Setting.FormCollection;
using RealtyManagers.Setting.GridColumnCollection;

namespace RealtyManagers.Setting.RubricaCollection {
    public class RealtyRubricaCollectionList {
        private RealtyGeneral _general;

        private RealtyUserNotice _userNotice;

        private RealtyRubrica _rubrica;

        /// <summary>
        /// The disposed-object collection goes to all three objects, the grid-column collection to
        /// the last two, and the dictionary collection only to the rubrica object.
        /// </summary>
        public RealtyRubricaCollectionList(RealtyDisposedObjectCollectionList disposedObject, RealtyGridColumnCollectionList gridColumnCollection, RealtyDictionaryCollectionList dictionryCollection) {
            this._general = new RealtyGeneral(disposedObject);
            this._userNotice = new RealtyUserNotice(disposedObject, gridColumnCollection);
            this._rubrica = new RealtyRubrica(disposedObject, gridColumnCollection, dictionryCollection);
        }

        public RealtyGeneral General {
            get { return this._general; }
        }

        public RealtyUserNotice UserNotice {
            get { return this._userNotice; }
        }

        public RealtyRubrica Rubrica {
            get { return this._rubrica; }
        }

    }
}
