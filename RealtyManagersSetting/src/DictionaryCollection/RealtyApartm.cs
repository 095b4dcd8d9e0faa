/*
 * Builds a fixed set of ten dictionary items and registers them with the base
 * RealtyDictionaryCollection. It also keeps a typed reference to each item, so callers can reach a
 * specific one through a property instead of searching the collection. The constructor is the only
 * place that creates the items. Each property returns the same instance that was passed to
 * AddItems, so the collection and the properties always refer to the same objects.
 */
namespace RealtyManagers.Setting.DictionaryCollection
{
    public class RealtyApartm : RealtyDictionaryCollection
    {
        #region Элементы
        
        /// <summary>
        /// Fields are assigned only in the constructor and none has a setter, so the references
        /// stay fixed for the life of the collection.
        /// </summary>
        private RealtyDictionaryApartmApartment _apartment;
        private RealtyDictionaryApartmRoom _room;
        private RealtyDictionaryApartmTownHouse _townHouse;
        private RealtyDictionaryApartmPentHouse _pentHouse;
        private RealtyDictionaryApartmHouse _house;
        private RealtyDictionaryApartmCottage _cottage;
        private RealtyDictionaryApartmHalfOfHouse _halfOfHouse;
        private RealtyDictionaryApartmPartOfHouse _partOfHouse;
        private RealtyDictionaryApartmLargeRooms _largeRooms;
        private RealtyDictionaryApartmPartOfCottage _partOfCottage;

        #endregion

        public RealtyApartm()
        {
            // Each array element both assigns its field and yields the new item, so one expression
            // fills the field and the array. The items reach AddItems in the listed order, from
            // _apartment to _partOfCottage.
            RealtyDictionaryItem[] items = new RealtyDictionaryItem[] 
            {
                _apartment = new RealtyDictionaryApartmApartment(),
                _room = new RealtyDictionaryApartmRoom(),
                _townHouse = new RealtyDictionaryApartmTownHouse(),
                _pentHouse = new RealtyDictionaryApartmPentHouse(),
                _house = new RealtyDictionaryApartmHouse(),
                _cottage = new RealtyDictionaryApartmCottage(),
                _halfOfHouse = new RealtyDictionaryApartmHalfOfHouse(),
                _partOfHouse = new RealtyDictionaryApartmPartOfHouse(),
                _largeRooms = new RealtyDictionaryApartmLargeRooms(),
                _partOfCottage = new RealtyDictionaryApartmPartOfCottage()
            };

            // Registration happens once, after every field is set, so no property returns null
            // once construction finishes.
            AddItems(items);
        }

        #region Свойства
                
        public RealtyDictionaryApartmApartment Apartment
        {
            get { return _apartment; }
        }

        public RealtyDictionaryApartmRoom Room
        {
            get { return _room; }
        }

        public RealtyDictionaryApartmTownHouse TownHouse
        {
            get { return _townHouse; }
        }

        public RealtyDictionaryApartmPentHouse PentHouse
        {
            get { return _pentHouse; }
        }

        public RealtyDictionaryApartmHouse House
        {
            get { return _house; }
        }

        public RealtyDictionaryApartmCottage Cottage
        {
            get { return _cottage; }
        }

        public RealtyDictionaryApartmHalfOfHouse HalfOfHouse
        {
            get { return _halfOfHouse; }
        }

        public RealtyDictionaryApartmPartOfHouse PartOfHouse
        {
            get { return _partOfHouse; }
        }
               
        public RealtyDictionaryApartmLargeRooms LargeRooms
        {
            get { return _largeRooms; }
        }

        public RealtyDictionaryApartmPartOfCottage PartOfCottage
        {
            get { return _partOfCottage; }
        }
        #endregion
    }
}
