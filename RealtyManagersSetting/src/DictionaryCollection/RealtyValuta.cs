/*
 * Registers three currency dictionary items with the base collection, in the order RUB, USD, EUR.
 * Each is exposed through a read-only property that returns the same instance passed to AddItems.
 */
namespace RealtyManagers.Setting.DictionaryCollection
{
    public class RealtyValuta : RealtyDictionaryCollection
    {
        private RealtyDictionaryValutaRub _rub;
        private RealtyDictionaryValutaUsd _usd;
        private RealtyDictionaryValutaEur _eur;

        public RealtyValuta()
        {
            // Each element assigns its field as it builds the array, so the fields and the
            // collection share the same objects.
            RealtyDictionaryItem[] items = new RealtyDictionaryItem[] 
            {                       
                _rub = new RealtyDictionaryValutaRub(),
                _usd = new RealtyDictionaryValutaUsd(),
                _eur = new RealtyDictionaryValutaEur()
            };

            AddItems(items);
        }

        public RealtyDictionaryValutaRub RUB
        {
            get { return _rub; }
        }

        public RealtyDictionaryValutaUsd USD
        {
            get { return _usd; }
        }

        public RealtyDictionaryValutaEur EUR
        {
            get { return _eur; }
        }
    }
}
