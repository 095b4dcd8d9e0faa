/*
 * Holds one tariff as an id, a text and a decimal price, set together in the constructor and then
 * only read back.
 */
namespace RealtyManagers.Classes
{
    public class Tariff
    {
        /// <summary>
        /// Typed as object, so any key type or null can be stored.
        /// </summary>
        private object  _id     = null;
        private decimal _price  = 0;
        private string  _text   = string.Empty;

        public Tariff(object id, string text, decimal price)
        {
            _id     = id;
            _text   = text;
            _price  = price;
        }
        public object Id
        {
            get { return _id; }
        }
        public decimal Price
        {
            get { return _price; }
        }

        public string Text
        {
            get { return _text; }
        }
    }
}
