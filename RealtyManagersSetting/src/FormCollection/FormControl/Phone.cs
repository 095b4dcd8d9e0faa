using System;

namespace RealtyManagers.Setting.FormCollection.FormControl {
    /// <summary>
    /// структура для хранения одного телефона
    /// </summary>
    public struct Phone {
        public string CodeCountry;

        public string CodeTown;

        public string PhoneNumber;

        public string Note;

        /// <summary>
        /// выполняет разбор строки телефона и заполняет поля структуры
        /// </summary>
        public Phone(string phoneString) {
            // Any failure while parsing, including a null string or a missing '-' in a form
            // without '(', ends up as a RealtyException.
            try {
                //пробуем найти начало кода страны
                int index = phoneString.IndexOf('(');
                // Without '(' the entry is rewritten from the dash form into the bracket form, so
                // the code below handles only one format.
                if (index < 0) {
                    //если символа ( нет, то пробуем найти символ -
                    index = phoneString.IndexOf('-');
                    //заменяем символ - на -( код страны находится в начале и первое минус является разделителем
                    phoneString = phoneString.Insert(index, " (");
                    // The inserted text shifts the first '-' two places to the right, and it is
                    // removed there.
                    phoneString = phoneString.Remove(index + 2, 1);
                    index++;

                    //символ минус перешел на одну позицию дальше, поэтому увеличиваем index на один
                    int indexMinus = phoneString.IndexOf('-', index + 1);
                    // The second '-' becomes ") ", because the town code is found by searching for
                    // ") ".
                    phoneString = phoneString.Insert(indexMinus, ") ");
                    phoneString = phoneString.Remove(indexMinus + 2, 1);
                }
                //записываем код страны
                this.CodeCountry = phoneString.Substring(0, index);
                // The first character before the bracket is dropped. For "+7 (495) 1234567 call
                // after 6" this gives country "7", town "495", number "1234567" and note "call
                // after 6".
                this.CodeCountry = this.CodeCountry.Remove(0, 1);
                this.CodeCountry = this.CodeCountry.Trim();

                //находим конец кода города
                int indexTown = phoneString.IndexOf(") ");
                //записываем город
                this.CodeTown = phoneString.Substring(index + 1, indexTown - index - 1);
                this.CodeTown = this.CodeTown.Trim();

                //находим разделительный пробел
                int indexDevider = phoneString.IndexOf(' ', indexTown + 2);
                // The number is the text after ") " up to the next space. Everything after that
                // space is the note, so a number containing spaces would be split.
                if (indexDevider < 0) {
                    //если пробел не найден, то телефон записан без заметки
                    this.PhoneNumber = phoneString.Substring(indexTown + 1, phoneString.Length - indexTown - 1).Trim();
                    this.Note = string.Empty;
                } else {
                    this.PhoneNumber = phoneString.Substring(indexTown + 1, indexDevider - indexTown - 1);
                    this.PhoneNumber = this.PhoneNumber.Trim();
                    this.Note = phoneString.Substring(indexDevider + 1, phoneString.Length - indexDevider - 1);
                    this.Note = this.Note.Trim();
                }
            } catch (Exception e) {
                // A RealtyException is rethrown as it is, so its message is not wrapped a second
                // time.
                if (e is RealtyException) {
                    throw e;
                }
                throw new RealtyException("Данный телефон имеет неверный формат! Удалите его из списка, и создайте новый!", e);
            }
        }
    }
}
