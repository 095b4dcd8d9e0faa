/*
 * Wraps a metro-station selection panel in a popup editor and converts between the panel's array
 * of selected stations and one semicolon-separated string. Reading Value joins the trimmed names
 * with "; ", and writing Value splits on ';', trims the names and hands them to the panel.
 * GetStations, MultiElement, Clear and SetReadOnly forward straight to the panel, which
 * InitializeComponent creates.
 */
using System;
using System.Text;
using System.Windows.Forms;
using velvoVik;

namespace RealtyManagers.Setting.FormCollection.FormControl
{
    /// <summary>
    /// Контрол выбора станций метро
    /// </summary>
    internal partial class MetroListControl : velvoVik.Editors.Popup.DorlarenPopupControl
    {
        #region Конструкторы

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public MetroListControl()
        {
            // Must run before any other member is used, since every member dereferences
            // _metroPanel, which is created here.
            InitializeComponent();
        }

        #endregion

        #region Методы

        /// <summary>
        /// Получить список выбранных станций метро
        /// </summary>
        public String[] GetStations()
        {
            return _metroPanel.GetStations();
        }

        #endregion

        #region Свойства

        /// <summary>
        /// Множественный выбор станций
        /// </summary>
        public bool MultiElement
        {
            get { return _metroPanel.MultiElement; }
            set { _metroPanel.MultiElement = value; }
        }

        /// <summary>
        /// Значение выбранных станций метро
        /// </summary>
        public override string Value
        {
            get
            {
                //Объединяем через ;
                String[] hStations = _metroPanel.GetStations();
                StringBuilder hbStations = new StringBuilder();
                for (Int32 i = 0; i < hStations.Length; i++)
                {
                    hbStations.Append(hStations[i].Trim());
                    // The separator goes only between items, so ["A ", "B"] gives "A; B" and an
                    // empty array gives "".
                    if (i != hStations.Length - 1)
                        hbStations.Append("; ");  
                }
                return hbStations.ToString();
            }
            set
            {
                //Разделяем по ;
                String[] hStations = value.Split(';');
                // Splitting an empty string yields the single element "", which skips trimming and
                // reaches the panel as [""].
                if (hStations[0] != String.Empty)
                {
                    for (int i = 0; i < hStations.Length; i++)
                    {
                        hStations[i] = hStations[i].Trim();
                    }
                }
                _metroPanel.SetSelectMetroStation(hStations);
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Очистка данных в поле
        /// </summary>
        public override void Clear()
        {
            _metroPanel.ClearMetroSelectStation();
        }

        /// <summary>
        /// Установить режим только для чтения
        /// </summary>
        public override void SetReadOnly(bool value)
        {
            // Read-only mode is achieved by disabling the whole panel, so true disables it and
            // false enables it.
            _metroPanel.Enabled = !value;
        }

        #endregion
    }
}
